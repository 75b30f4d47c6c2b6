/*
 * Edits one product analysis: a header row from spProductPro_Select (the product, its number,
 * date, salary and expense rate) and its consumed-item rows from spProductProDetails_Select, which
 * are shown in mslDatagrid1. The constructor sets connection strings, column defaults and grid
 * columns, and installs Navigator.GetX. GetX asks the database for a record's key, count and
 * position, then fills the header and detail tables for that key. Edits pass through DataTable
 * ColumnChanging/ColumnChanged handlers: these set one-shot flags and then recompute waste, waste
 * rate or line totals, or call SetSum. Grid validation turns a typed code or barcode into a matter
 * row through RefreshMatter and SetNames. Saving runs NvgtrMaster_BeforeSave and then
 * UpdateAction, and the order in which UpdateAction writes the two tables depends on whether the
 * header row is new.
 */
using Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Accounting;
using Components;
using System.Linq;
using static Lib.Info;
using static Lib.Datum;
using Lib.Permission;
using System.Reflection.Emit;
using ProductPro.def;
using ds = ProductPro.def.ds;
using DataTier = Lib.DataTier;

namespace ProductPro
{
    public partial class frmProductPro : Lib.frmBase
    {
        /// <summary>
        /// Checks for detail rows. The constructor builds it with a single entry on xMatter_, and
        /// NvgtrMaster_BeforeSave passes it to Datum.SetDVC right after the header list in DVCs.
        /// </summary>
        private DVCs DVCDetails;
        /// <summary>
        /// Key of the product the form was opened for, kept as text. The parameterless constructor
        /// leaves it at "-2". GetX uses it only while it is above 0 and the navigator has no
        /// current key. SetPositionWithKey tests it for "-2".
        /// </summary>
        string xCurProduct_ = "-2";
        /// <summary>
        /// Set by ColumnChanging when xWaste changes and cleared once ColumnChanged has rewritten
        /// xWasteRate. While it is set, a change to xWasteRate does not raise xWasteRateChanged, so
        /// a rate derived from the waste never turns around and recomputes the waste.
        /// </summary>
        bool xWasteChanged = false;
        bool xWasteRateChanged = false;
        /// <summary>
        /// Spare-matter rows that match the code typed in the code column. CellValidating resets it
        /// to null on each call. Null means no lookup matched. An empty array means the
        /// DataTable.Select in the second lookup found nothing.
        /// </summary>
        ds.dsProduct.spMatter_ComboRow[] drCurMAr;
        /// <summary>
        /// Raised by a change to either xPriceSum or xFinishedPriceSum. Only the xFinishedPriceSum
        /// branch of ColumnChanged clears it and calls SetSum.
        /// </summary>
        bool xPriceSumChanged = false;
        /// <summary>
        /// Raised when xAmount changes. While it is set, the waste block in ColumnChanged runs for
        /// whatever column changed, because &amp;&amp; binds tighter than || in that condition. The
        /// waste is therefore recomputed from the stored rate before the amount branch clears the
        /// flag and rewrites xFinishedPriceSum.
        /// </summary>
        bool AmountChanged = false;
        /// <summary>
        /// Shared by the salary and the has-expense columns of the header. Either change makes
        /// ColumnChanged call SetSum once.
        /// </summary>
        bool sumPriceChanged = false;
        bool prdMatterHasChanged = false;
        /// <summary>
        /// Raised only when the numeric value of xExpenseRate changes. Text that does not parse
        /// counts as 0, so replacing an empty value with 0 is not a change.
        /// </summary>
        bool ExpenseRateHasChanged = false;
        bool DoDropDown = false;
        /// <summary>
        /// The grid that last received focus. mslDatagrid1_Enter and OnKeyPlusPress set it.
        /// </summary>
        DataGridView CurGrid = null;

        /// <summary>
        /// Pins each pricing method to a fixed integer from 0 to 3.
        /// </summary>
        private enum PriceType
        {
            AvrageBuyPrice = 0,
            FixPrice = 1,
            BuyPrice = 2,
            SellPrice1 = 3
        }

        /// <summary>
        /// Chains to the main constructor with -2, which means no specific product. The first
        /// record is then chosen by SetPositionWithKey from the open state.
        /// </summary>
        public frmProductPro()
            : this(-2)
        {
            
        }
        

        public frmProductPro(int xProduct_)
        {
            // Must come first, because every later line uses the adapters, columns and navigators
            // it creates.
            InitializeComponent();

            // These three adapters get Organ.GetConnectionStr() here and are assigned again a few
            // lines below from Organ.ConnectionStr. The later value is the one they keep.
            this.spProductPro_SelectTableAdapter.Connection.ConnectionString = spProductProDetails_SelectTableAdapter.Connection.ConnectionString = this.spProductExpense_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();

            xCurProduct_ = xProduct_.ToString(); 
            // cmxUnitName uses the same binding source as cmxMatterCode. It shows the xUnit_Name
            // of whichever matter the selector is positioned on.
            this.cmxUnitName.DataSource = cmxMatterCode.Bindingsrc;
            this.cmxUnitName.DisplayMember = "xUnit_Name";
            this.cmxUnitName.Name = "cmxUnitName";
             
            this.Navigator = vshNavigator1;

            this.tAmountTypeTableAdapter.Connection.ConnectionString = this.tPriceTypeTableAdapter.Connection.ConnectionString = this.spProductPro_SelectTableAdapter.Connection.ConnectionString = this.spProductProDetails_SelectTableAdapter.Connection.ConnectionString =
                this.spProductExpense_SelectTableAdapter.Connection.ConnectionString = this.spMatter_ComboTableAdapter.Connection.ConnectionString = 
            Organ.ConnectionStr;

            // The DataTable computes this expression column for each detail row. isnull makes an
            // empty amount or price count as 0. Example: amount 2.5 and last buy price 400 give
            // 1000.
            this.dsProduct1.spProductProDetails_Select.xLastBuyPriceSumColumn.Expression = "isnull(xAmount, 0) * isnull(xLastBuyPrice, 0)";
            
            // The pricing-method column is shown only when the system record flag is "1". SetNames
            // reads this visibility to decide whether it must fill xPriceType itself.
            this.dgvtbcxPriceTypeName.Visible = Registery.SystemRecord[Registery.SR.ProductPricer_Is_Enabled] == "1";

            // Turns on the Repeat button that the designer left hidden. Its click runs
            // vshNavigator1_OnRepeat.
            this.vshNavigator1.ShowRepeat = true;
            
            // Defaults so a new header row records the current user as creator and editor.
            // BeforeInsert sets them again before each insert.
            dsProduct1.spProductPro_Select.xUser_Creator_Column.DefaultValue =
            dsProduct1.spProductPro_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;

            // New detail rows start with xPriceType -1 and the current storage as depot. A new
            // header starts with amount 1.
            dsProduct1.spProductProDetails_Select.xPriceTypeColumn.DefaultValue = -1;
            dsProduct1.spProductProDetails_Select.xDepot_Column.DefaultValue = Util.xCurrentStorage_;
            dsProduct1.spProductPro_Select.xAmountColumn.DefaultValue = 1;

            // Required-value checks run at save time. The header list covers xMatter_ and xAmount,
            // and the detail list covers the detail xMatter_.
            this.DVCDetails = new DVCs { new DVC(bsProductDetails, "كالا", dsProduct1.spProductProDetails_Select.xMatter_Column, false, true) };
            this.DVCs       = new DVCs { new DVC(bsProduct       , "محصول", dsProduct1.spProductPro_Select.xMatter_Column, false,true , "") ,
                                      new DVC(bsProduct , "مقدار", dsProduct1.spProductPro_Select.xAmountColumn, false ,false,0 , "") 
            };

            // ProcessCmdKey focuses ControlArray[0], which is cmxMatterCode here.
            ControlArray = new List<Control> { this.cmxMatterCode,

                this.tbArticleNo,this.tbRegDate, this.chbHasExpense,
                this.tbExpensePrice,this.tbSalary,this.mslDatagrid1, tbExpensePrice, tbAleki,
            }; //the order is important



            // Groups xWaste and xWasteRate under one merged header, so the amount and the
            // percentage of waste show as a pair.
            this.mslDatagrid1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
            List<DataGridViewColumn> mc = new List<DataGridViewColumn>();
            mc.AddRange(new List<DataGridViewColumn>{ this.xWaste, this.xWasteRate});
            this.mslDatagrid1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("Waste", "پرتی", mc));

            // xProduct_ only links a detail row to its header, so it stays hidden.
            GUI.SetHidenColumn(xProductDataGridViewTextBoxColumn);

            GUI.SetCustomizeColumn(xMatterName, true, "نام كالا", 175, CMP.CellKeyPress.NextEnter);
            // The code column opens its editor on F3. Its button calls the plus-key handler with a
            // '+' key event, so the button and the plus key open the same matter list.
            GUI.SetTextAndButtonColumn(xMatterCode, false, "كد كالا", GUI.SZ(13), CMP.CellKeyPress.EditOnF3Key, 25,
              delegate (object o, int r)
              { mslDatagrid1_OnKeyPlusPress(null, new KeyPressEventArgs('+')); });
            GUI.SetCustomizeColumn(xUnit_Name, true, "واحد", GUI.W050, CMP.CellKeyPress.NextEnter);
            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, false, "مقدار", GUI.W050);

            GUI.SetAmountColumn(xWaste, false, "مقدار", GUI.W050);
            // The waste rate is shown in the shared decimal format, because ColumnChanged keeps it
            // to three decimals.
            xWasteRate.DefaultCellStyle.Format = GUI.DecimalFormat;
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "مبلغ", GUI.W100);

            // The waste columns appear only when the system record enables them. The ColumnChanged
            // waste logic still runs when they are hidden.
            this.xWaste.Visible = this.xWasteRate.Visible = Registery.SystemRecord[Registery.SR.ProductPro_ShowWaste] == "1";

            // The depot column appears only when the system record enables depot use.
            this.dgvtbcxDepot_Name.Visible = Registery.SystemRecord[Registery.SR.ProductPro_UseDepot] == "1";

            // The depot button opens a picker over bsDepot listing number and name. Its refresh
            // callback refills spDepot_Combo so the picker can reload its list.
            GUI.SetTextAndButtonColumn(dgvtbcxDepot_Name, false, "انبار", 50, CMP.CellKeyPress.NextEnter, 25,
              delegate (object o, int r)
              {
                  Dictionary<string, string> zd = new Dictionary<string, string>();

                  zd.Add("xDepotNo", "كد");
                  zd.Add("xDepot_Name", "نام انبار");
                  frmDialog fmd = new frmDialog(this.bsDepot, zd, "x_", "انتخاب انبار", () =>
                  {
                      this.spDepot_ComboTableAdapter.Fill(dsProduct1.spDepot_Combo, 0, 0);

                  }, "frmDepot"
                      );
                  // Cancelling the picker leaves the row unchanged.
                  if (fmd.ShowDialog() == DialogResult.Cancel)
                      return;
                  // Writes the key and the name to the current detail row through NvgtrDetails. If
                  // the cell is in edit, the cell value and the editor text are set too. Ending
                  // the edit then commits the chosen name rather than the text that was typed
                  // before.
                  NvgtrDetails["xDepot_"] = fmd.SelectedRow["x_"].ToString();
                  NvgtrDetails["xDepot_Name"] = fmd.SelectedRow["xDepot_Name"].ToString();
                  if (mslDatagrid1.EditingControl != null)
                  {
                      NvgtrDetails.GridView[dgvtbcxDepot_Name.Index, r].Value = fmd.SelectedRow["xDepot_Name"].ToString();
                      (mslDatagrid1.EditingControl as vshDataGridViewTextAndButtonEditingControl).Text = fmd.SelectedRow["xDepot_Name"].ToString();
                  }
                  // Commits both the grid edit and the detail row, so the picked depot is stored
                  // at once.
                  NvgtrDetails.GridView.EndEdit();
                  bsProductDetails.EndEdit();
              });
            // The depot button is always usable. The pricing-method button below uses
            // EnableMode.OnlyNull instead.
            dgvtbcxDepot_Name.Enability = TextAndButtonControl.EnableMode.Always;

            // The pricing-method picker stores the row's xIntValue as xPriceType and its xTitle as
            // the display name, then updates the editor text the same way the depot picker does.
            GUI.SetTextAndButtonColumn(dgvtbcxPriceTypeName, false, "روش محاسبه قيمت", 50, CMP.CellKeyPress.NextEnter, 25,
              delegate (object o, int r)
              {
                  Dictionary<string, string> zd = new Dictionary<string, string>();

                  zd.Add("xTitle", "روش ارزيابي بهاي تمام شده");
                  frmDialog fmd = new frmDialog(this.bsPriceType, zd, "x_", "نوع");
                  if (fmd.ShowDialog() == DialogResult.Cancel)
                      return;

                  NvgtrDetails["xPriceType"] = fmd.SelectedRow["xIntValue"].ToString();
                  NvgtrDetails["xPriceTypeName"] = fmd.SelectedRow["xTitle"].ToString();
                  if (mslDatagrid1.EditingControl != null)
                  {
                      NvgtrDetails.GridView[dgvtbcxPriceTypeName.Index, r].Value = fmd.SelectedRow["xTitle"].ToString();
                      (mslDatagrid1.EditingControl as vshDataGridViewTextAndButtonEditingControl).Text = fmd.SelectedRow["xTitle"].ToString();
                  }
                  NvgtrDetails.GridView.EndEdit();
                  bsPriceType.EndEdit();
              });

            // EnableMode.OnlyNull applies to the pricing-method button only; the depot button
            // above stays Always.
            dgvtbcxPriceTypeName.Enability = TextAndButtonControl.EnableMode.OnlyNull;
            
            GUI.SetDataGridView(this.mslDatagrid1, false, Color.WhiteSmoke);
            this.mslDatagrid1.ColumnHeadersHeight = 40;

            
            // Ordered column list for keyboard navigation. OnKeyPlusPress calls
            // NavigateOrderColumns after a matter is picked, which moves on along this list.
            this.mslDatagrid1.OrderColomns.Add(xMatterCode);
            this.mslDatagrid1.OrderColomns.Add(xMatterName);
            this.mslDatagrid1.OrderColomns.Add(dgvtbcxDepot_Name);
            this.mslDatagrid1.OrderColomns.Add(xAmountDataGridViewTextBoxColumn);
            this.mslDatagrid1.OrderColomns.Add(xWaste);
            this.mslDatagrid1.OrderColomns.Add(xWasteRate);
            this.mslDatagrid1.OrderColomns.Add(dgvtbcxPriceTypeName);
            this.mslDatagrid1.OrderColomns.Add(xPriceDataGridViewTextBoxColumn);
            this.mslDatagrid1.DeSelect();


            // ColumnChanging records which detail value is about to change. ColumnChanged reads
            // that flag and recalculates. This pair is what keeps waste, rate and totals
            // consistent.
            dsProduct1.spProductProDetails_Select.ColumnChanging +=
                new DataColumnChangeEventHandler(spProductProDetails_Select_ColumnChanging);
            dsProduct1.spProductProDetails_Select.ColumnChanged +=
                new DataColumnChangeEventHandler(spProductProDetails_Select_ColumnChanged);


            // The same flag-then-recalculate pattern for the header table, which drives SetSum.
            dsProduct1.spProductPro_Select.ColumnChanging +=
                new DataColumnChangeEventHandler(spProductPro_Select_ColumnChanging);
            dsProduct1.spProductPro_Select.ColumnChanged +=
                new DataColumnChangeEventHandler(spProductPro_Select_ColumnChanged);


            // Loader the navigator calls with a move code i. It works out the current key, builds
            // a positioning query with GetfxCommand, and reads xCount, xPos and x_ from the first
            // result row. It then fills the header and detail tables for that key, unless i is 5.
            this.Navigator.GetX = delegate(int i)
            {
                string fxSort, fxFilter, fxWhere, xCurx_;
                xCurx_ = Navigator.Curx_ == null ? "-1" : Navigator.Curx_.ToString();
                
                // A form opened for a specific product (id above 0) loads that product until
                // the navigator has a current key.
                if (int.Parse(xCurProduct_) > 0 && Navigator.Curx_ == null)
                    xCurx_ = xCurProduct_;

                // With no usable key, code 0 turns into key "-2" with code 2. Example: a fresh
                // form has Curx_ null and xCurProduct_ "-2", so xCurx_ is "-1". With i 0 it
                // becomes "-2" and i becomes 2.
                if ((xCurx_ == "-2" ||  xCurx_ == "-1") && i == 0)
                {
                    xCurx_ = "-2";
                    i = 2;
                }

                fxFilter = "";
                // The sort value goes into the query: xDate is quoted as text, xNo is used raw,
                // and any other sort field gives an empty value.
                if (Navigator.Sort == "x_")
                    fxSort = "";
                else if (Navigator.Sort == "xDate")
                    fxSort = "'" + Navigator["xDate"] + "'";
                else if (Navigator.Sort == "xNo")
                    fxSort = Navigator["xNo"].ToString();
                else
                    fxSort = "";

                // The positioning query is built against tProduct.
                Navigator.MaintblName = "tProduct";

                fxWhere = Navigator.GetfxCommand(fxFilter, "x_", i, xCurx_, fxSort);
                Navigator.DurringFillPosition = true;
                // The query must return at least one row. xCount and xPos are parsed with
                // int.Parse, so a null in either column would throw.
                DataRow dr = DataTier.GetTableData(fxWhere, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(dr["xCount"].ToString());
                Navigator.Position = int.Parse(dr["xPos"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                // Code 5 starts an insert through the navigator and loads no data.
                if (i == 5)
                    Navigator.btnInsert_Click(null, null);
                else
                    {
                        // A null key leaves both tables as they were.
                        if (dr["x_"] == DBNull.Value)
                            return;
                        Navigator.Curx_ = int.Parse(dr["x_"].ToString());
                        IsLoadingData = true;
                        // The detail table is emptied before the refill, so rows of the previous
                        // product never mix with the new ones. The header is filled by key, and
                        // the details with -2 and the header key.
                        dsProduct1.spProductProDetails_Select.Clear();
                        dsProduct1.spProductProDetails_Select.Dispose();
                        frmBase.FillAnyWhere(delegate
                        {
                      this.spProductPro_SelectTableAdapter.Fill(this.dsProduct1.spProductPro_Select, Navigator.Curx_);
                        });
                        frmBase.FillAnyWhere(delegate
                        {
                            this.spProductProDetails_SelectTableAdapter.Fill(this.dsProduct1.spProductProDetails_Select, -2, Navigator.Curx_);
                        });
                    }
            };
            // Marks the buy-price displays and the finished-price displays with their price kinds,
            // which these components read when showing a value.
            this.lbSumLastBuyPrice.IsBuyPrice = this.xBuyPrice.IsBuyPrice = true;
            this.xPriceDataGridViewTextBoxColumn.IsBenefitPrice = this.xPriceSum.IsBenefitPrice = this.tbSumFinishedPrice.IsBenefitPrice = this.tbPrice.IsBenefitPrice = this.lblSumFinishedPrice.IsBenefitPrice = true;
        }

        /// <summary>
        /// Sets one-shot flags before a detail cell changes. The matching ColumnChanged handler
        /// runs its recalculation only while its flag is set and clears it (the waste flag after its
        /// rate is written). This stops the recalculation's own writes from re-triggering it.
        /// </summary>
        void spProductProDetails_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spProductProDetails_Select.xWasteColumn)
            {
                // Runs before the value changes, so e.Row still holds the old value and
                // e.ProposedValue the new one.
                if (e.Row["xWaste"] != e.ProposedValue)
                    this.xWasteChanged = true;
            }
            if (e.Column == this.dsProduct1.spProductProDetails_Select.xWasteRateColumn)
            {
                // Not raised while xWasteChanged is set, so the rate written by the waste handler
                // does not cause the waste to be recomputed.
                if (!this.xWasteChanged && e.Row["xWasteRate"] != e.ProposedValue)
                    this.xWasteRateChanged = true;
            }
            if (e.Column == dsProduct1.spProductProDetails_Select.xPriceSumColumn)
            {
                if (e.Row["xPriceSum"] != e.ProposedValue)
                    xPriceSumChanged = true;
            }
            if (e.Column == dsProduct1.spProductProDetails_Select.xAmountColumn)
            {
                if (e.Row["xAmount"] != e.ProposedValue)
                    AmountChanged = true;
            }
            // xFinishedPriceSum shares the flag with xPriceSum. A change in either is handled by
            // the xFinishedPriceSum branch in ColumnChanged.
            if (e.Column == dsProduct1.spProductProDetails_Select.xFinishedPriceSumColumn)
            {
                if (e.Row["xFinishedPriceSum"] != e.ProposedValue)
                    xPriceSumChanged = true;
            }

        }

        /// <summary>
        /// Recomputes detail values after a change. A typed waste gives a new rate, a typed rate or
        /// amount gives a new waste, a new line total calls SetSum, and a new amount rewrites the
        /// line total. Each branch clears its flag before writing, so the writes it makes cannot
        /// loop.
        /// </summary>
        void spProductProDetails_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spProductProDetails_Select.xWasteColumn && this.xWasteChanged)
            {
                decimal Waste = 0;
                decimal WasteRate = 0;
                decimal rWasteRate = 0;
                decimal Amount = 0;

                decimal.TryParse(e.ProposedValue.ToString(), out Waste);
                decimal.TryParse(e.Row["xWasteRate"].ToString(), out WasteRate);
                decimal.TryParse(e.Row["xAmount"].ToString(), out Amount);

                // The rate is the waste as a percentage of the amount, rounded to 3 decimals.
                // Example: waste 5 with amount 200 gives 2.5. An amount of 0 keeps the old rate,
                // which avoids dividing by zero.
                rWasteRate = Amount != 0 ? Math.Round((Waste * 100) / Amount, 3) : WasteRate;
                // The rate is written only when it differs. Writing it fires
                // ColumnChanging/ColumnChanged again for xWasteRate, and without this check the
                // waste and rate handlers could keep rewriting each other. xWasteChanged is still
                // set then, so the rate handler leaves the typed waste as it is.
                if(rWasteRate != WasteRate)
                    e.Row["xWasteRate"] = Math.Round(rWasteRate,3);
                this.xWasteChanged = false;

            }
            // The waste is rate × amount / 100, not rounded. Example: rate 2.5 with amount 200
            // gives 5. It is written only when it differs from the stored waste.
            if (e.Column == this.dsProduct1.spProductProDetails_Select.xWasteRateColumn && this.xWasteRateChanged
                || AmountChanged
                )
            {
                this.xWasteRateChanged = false;
                decimal rWaste = 0;
                decimal WasteRate = 0;
                decimal rWasteRate = 0;
                decimal Amount = 0;
                decimal.TryParse(e.Row["xWasteRate"].ToString(), out WasteRate);
                decimal.TryParse(e.Row["xWaste"].ToString(), out rWaste);
                decimal.TryParse(e.Row["xAmount"].ToString(), out Amount);

                rWasteRate = (WasteRate * Amount) / 100;
                if (rWaste != rWasteRate)
                    e.Row["xWaste"] = rWasteRate;

            }
            // The line total changed, so the header totals are recomputed through SetSum.
            if (e.Column == dsProduct1.spProductProDetails_Select.xFinishedPriceSumColumn && xPriceSumChanged)
            {
                xPriceSumChanged = false;
                SetSum();
            }
            // The line total is the new amount times xFinishedPrice read as a whole number. A
            // price that does not parse counts as 0. Example: 2.5 × 400 gives 1000. If writing the
            // total throws, the exception is caught and the old total stays.
            if (e.Column == dsProduct1.spProductProDetails_Select.xAmountColumn && AmountChanged)
            {
                AmountChanged = false;
                decimal Amount = 0;
                long Price = 0;
                decimal.TryParse(e.ProposedValue.ToString(), out Amount);
                long.TryParse(e.Row["xFinishedPrice"].ToString(), out Price);
                try
                {
                    e.Row["xFinishedPriceSum"] = Amount * Price;
                }
                catch (Exception)
                {
                }
            }
        }

        

        /// <summary>
        /// Flags header changes. Salary, the expense flag and the matter are compared as text. The
        /// expense rate is compared as a float, with text that does not parse counted as 0.
        /// </summary>
        void spProductPro_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spProductPro_Select.xSalaryPriceColumn)
                if (e.Row["xSalaryPrice"].ToString() != e.ProposedValue.ToString())
                    this.sumPriceChanged = true;

            if (e.Column == this.dsProduct1.spProductPro_Select.xHasExpenseColumn)
                if (e.Row["xHasExpense"].ToString() != e.ProposedValue.ToString())
                {
                    this.sumPriceChanged = true;
                }

            if (e.Column == this.dsProduct1.spProductPro_Select.xMatter_Column)
            {
                if (e.Row["xMatter_"].ToString() != e.ProposedValue.ToString())
                {
                    prdMatterHasChanged = true;
                }
            }

            if (e.Column == dsProduct1.spProductPro_Select.xExpenseRateColumn)
            {
                if ((float.TryParse(e.Row["xExpenseRate"].ToString(), out float orate) ? orate : 0)
                    !=
                    (float.TryParse(e.ProposedValue.ToString(), out float nrate) ? nrate : 0))
                {
                    this.ExpenseRateHasChanged = true;
                }

            }

        }


        /// <summary>
        /// Each flagged change to salary, expense flag or expense rate clears its flag and
        /// recomputes the sums once. The matter flag is only cleared here.
        /// </summary>
        void spProductPro_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spProductPro_Select.xSalaryPriceColumn && this.sumPriceChanged)
            {
                sumPriceChanged = false;
                this.SetSum();
            }

            if (e.Column == this.dsProduct1.spProductPro_Select.xHasExpenseColumn && this.sumPriceChanged)
            {
                sumPriceChanged = false;
                this.SetSum();
            }

            if (e.Column == dsProduct1.spProductPro_Select.xExpenseRateColumn && this.ExpenseRateHasChanged)
            {
                this.ExpenseRateHasChanged = false;
                this.SetSum();


            }
            if (e.Column == this.dsProduct1.spProductPro_Select.xMatter_Column)
                if (prdMatterHasChanged)
                {
                    prdMatterHasChanged = false;
                }
        }


        private string xCurMatter_ = "";

        private void frmMatter_Load(object sender, EventArgs e)
        {
        }

        private void mslDatagrid1_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Returns early when the form is cancelling, the grid is not focused, or it has no rows.
        /// </summary>
        private void mslDatagrid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
                return;
            if(!mslDatagrid1.Focused)
                return;
            if (mslDatagrid1.RowCount < 1)
               return;
        }

        /// <summary>
        /// Fills the visible cells of a detail row from the matter's row in bsMatter, which reads
        /// spMatter_Combo: name, code, unit, database finished price and buy price. Callers load
        /// the matter into spMatter_Combo first, through RefreshMatter or an earlier lookup.
        /// First() throws if no row matches.
        /// </summary>
        public void SetNames(string xMatter_, int RowIndex)
        {

            DataRowView dr =
                (from DataRowView x in bsMatter
                    where x["x_"].ToString() == xMatter_
                    select x).First();
            if (dr == null)
                return;
            string MaterCode = this.mslDatagrid1[xMatterCode.Index, RowIndex].Value.ToString();
            this.mslDatagrid1[xMatterName.Index, RowIndex].Value =
                dr["xMatterName"].ToString();
            this.mslDatagrid1[xMatterCode.Index, RowIndex].Value =
                dr["xMatterCode"].ToString();

            this.mslDatagrid1[xUnit_Name.Index, RowIndex].Value =
                dr["xUnit_Name"].ToString();


            // The finished price is fetched from the database for one unit at the time of the
            // call. It is not read from the combo row.
            long Price = GetFinishedPrice(int.Parse(xMatter_));
            this.mslDatagrid1[xPriceDataGridViewTextBoxColumn.Index, RowIndex].Value = Price;
            this.mslDatagrid1[xBuyPrice.Index, RowIndex].Value = dr["xBuyPrice"].ToString();

            // When the pricing-method column is hidden, xPriceType is set from the matter kind:
            // "1" for kinds 1 and 3, otherwise "0".
            if (!this.dgvtbcxPriceTypeName.Visible)
            {
                (this.bsProductDetails[RowIndex] as DataRowView).Row["xPriceType"] = dr["xMatterKind_"].ToString() == "1" || dr["xMatterKind_"].ToString() == "3" ? "1" : "0";
            }
        }


        /// <summary>
        /// Builds one T-SQL batch. When Util.xCalcMatterPriceRemainKind is 1, it asks
        /// fGetMatterFifoPrice for one unit; otherwise it asks fMatterAVGPrice. Both use the
        /// current period and its end date. It returns the first cell of the result as a long.
        /// </summary>
        long GetFinishedPrice(int m_)
        {
            string q =
                @"if(" + Util.xCalcMatterPriceRemainKind + @"=1)
                                                                    select dbo.fGetMatterFifoPrice(/*@xMatter_ = */" + m_.ToString() + @",/*@xAmount2 = */1,/*@xDate2=*/'" + Util.xCurPeriodEndDate + @"',/*@xPeriod_ = */" + Util.xCurPeriod_ + @") as xPrice
                                                                else
                                                                    select    dbo.fMatterAVGPrice(/*@xMatter_ = */" + m_.ToString() + @",/*@xDate2=*/'" + Util.xCurPeriodEndDate + @"',/*@xPeriod_ = */" + Util.xCurPeriod_ + @") as xPrice
            
            ";

            DataTable dtloc = DataTier.GetTableData(q, CommandType.Text);

            long Price = 0;
            // long.TryParse leaves 0 for a null result or any text it cannot read as a whole
            // number.
            long.TryParse(dtloc.Rows[0][0].ToString(), out Price);
            return Price;


        }

        /// <summary>
        /// Checks the cell being left while the form is editable and a cell editor is open. A typed
        /// code or barcode is resolved to a matter, and the row is updated through SetNames. Depot
        /// numbers are resolved to depot names. An empty depot or pricing cell left with Enter
        /// opens its picker. An unknown code cancels validation, so the cell stays in edit.
        /// </summary>
        private void mslDatagrid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (this.mslDatagrid1.EditingControl == null)
                return;

            // The row's matter key before any change. It is tested after the code block to skip
            // depot and pricing handling for rows without a matter.
            int Matter_ = -1;
            DataRowView drw = (this.bsProductDetails[e.RowIndex] as DataRowView);

            int.TryParse(drw["xMatter_"].ToString(), out Matter_);
            string MatterCode = "";

             drCurMAr = null;


            // First lookup: the loaded spMatter_Combo by code or barcode. If nothing matches,
            // vMatterBarcode is queried and the matter found there is loaded with RefreshMatter.
            if (e.ColumnIndex == this.xMatterCode.Index)
            {
                if (this.mslDatagrid1.EditingControl != null)
                    MatterCode = this.mslDatagrid1.EditingControl.Text;
                else
                    MatterCode = drw["xMatterCode"].ToString();
                if (MatterCode != "")
                {
                    if (dsProduct1.spMatter_Combo.Any(x => x.xMatterCode == MatterCode || x.xBarCode == MatterCode))
                        drCurMAr = new ds.dsProduct.spMatter_ComboRow[]{dsProduct1.spMatter_Combo.First(x => x.xMatterCode == MatterCode || x.xBarCode == MatterCode)};
                    else
                    {
                        DataTable dtloc = DataTier.GetTableData("select top 1 xMatter_ from vMatterBarcode where xBarcode = '" + MatterCode.Replace("'", "''") + "'", CommandType.Text);
                        if (dtloc.Rows.Count > 0)
                        {
                            RefreshMatter((int)dtloc.Rows[0]["xMatter_"]);
                            drCurMAr = new ds.dsProduct.spMatter_ComboRow[] { dsProduct1.spMatter_Combo.First(x => x.x_ == int.Parse(dtloc.Rows[0]["xMatter_"].ToString())) };
                        }
                    }
                }
            }


            // Second lookup: tMatter in the database by code or barcode. A hit reloads that matter
            // and replaces drCurMAr with the loaded rows whose code or barcode matches.
            if (e.ColumnIndex == this.xMatterCode.Index)
            {
                if (MatterCode != "")
                {
                    // Single quotes are doubled so the code can sit inside the SQL string literals
                    // below.
                    string SafeCode = MatterCode.Replace("'", "''");
                    string Komand = "select x_ from tMatter where isnull(xIsHeader, 0) = 0 and  xMatterCode = '" + SafeCode + "' or xBarCode = '" + SafeCode + "'";
                    DataTable dtloc = DataTier.GetTableData(Komand, CommandType.Text);
                    if (dtloc.Rows.Count > 0)
                    {
                        RefreshMatter((int)dtloc.Rows[0]["x_"]);
                        drCurMAr = dsProduct1.spMatter_Combo.Select("xMatterCode = '" + SafeCode + "' or xBarCode = '" + SafeCode + "'").Cast<ds.dsProduct.spMatter_ComboRow>().ToArray();
                        MatterCode = drCurMAr[0]["xMatterCode"].ToString();
                    }
                    else
                    {
                        // The code is unknown, so validation is cancelled and the editor is
                        // selected again. The user must correct the code before leaving the cell.
                        MsgLib.Alarm("كد كالاي وارد شده وجود ندارد.");
                        if (this.mslDatagrid1.EditingControl != null)
                            this.mslDatagrid1.EditingControl.Select();
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An empty code left with Enter on a row that already has a matter does not
                    // clear the row. It cancels validation and opens the matter list instead. The
                    // tag is reset first so the next Enter starts fresh.
                    if (((this.mslDatagrid1.EditingControl.Tag ?? "")).ToString() == "EnterPressed"
                        &&
                        drw["xMatter_"] != DBNull.Value
                        )
                    {
                        this.mslDatagrid1.EditingControl.Tag = "";
                        e.Cancel = true;
                        mslDatagrid1_OnKeyPlusPress(sender, null);
                        return;
                    }
                }
                if (drCurMAr == null)
                    return;
                if (drCurMAr.Length != 0 && drCurMAr[0].RowState != DataRowState.Detached)
                {
                    MatterCode = drCurMAr[0]["xMatterCode"].ToString();

                    // The stored code is written only when validation is not for the code cell's
                    // open editor. In that case the grid commits the editor text itself.
                    if
                        (
                        (this.mslDatagrid1.EditingControl == null
                        || e.ColumnIndex != xMatterCode.Index)
                        && (object)MatterCode != drw["xMatterCode"]
                        )
                        drw["xMatterCode"] = MatterCode;


                    object x = drCurMAr[0]["x_"];
                    int rxMatter_ = 0;
                    int.TryParse(drw["xMatter_"].ToString(), out rxMatter_);
                    // A different matter was resolved: its key is stored, the row's cells are
                    // filled, and the rest of the checks are skipped.
                    if (MatterCode != "" && rxMatter_ != (int)x)
                    {
                        drw["xMatter_"] = x;
                        SetNames(x.ToString(), e.RowIndex);
                        return;
                    }
                }
                // No matter and no code means an empty row. It is dropped while the editor is
                // open, but only when the grid has more than one row, so the grid never loses its
                // last row.
                if (drw["xMatter_"] == DBNull.Value && MatterCode == "")
                {
                    drw["xMatterCode"] = "";
                    if (this.mslDatagrid1.EditingControl != null && drw["xMatter_"] == DBNull.Value)
                    {
                        this.mslDatagrid1.EditingControl.Tag = "";
                        if (mslDatagrid1.RowCount > 1)
                            this.bsProductDetails.RemoveCurrent();
                        return;
                    }
                }
                if (drCurMAr.Length == 0)
                    return;
            }
            // Rows with no stored matter skip the depot and pricing steps.
            if (Matter_ <= 0)
                return;

            // A depot cell holding a number is matched on xDepotNo in bsDepot. A match stores the
            // depot key and name and shows the name in the editor. Text that is not a number, or a
            // number with no match, is left as typed.
            if (e.ColumnIndex == this.dgvtbcxDepot_Name.Index)
                if (this.mslDatagrid1.EditingControl.Text != "")
                {
                    int xDepotNo;
                    if (int.TryParse(this.mslDatagrid1.EditingControl.Text.Trim().Trim(), out xDepotNo))
                    {
                        int index =
                            bsDepot.Find("xDepotNo", this.mslDatagrid1.EditingControl.Text);
                        if (index != -1)
                        {
                            string xDepot_ = (bsDepot[index] as DataRowView).Row["x_"].ToString();
                            drw["xDepot_"] = xDepot_;
                            drw["xDepot_Name"] = (bsDepot[index] as DataRowView).Row["xDepot_Name"].ToString();
                            if (this.mslDatagrid1.EditingControl != null)
                                this.mslDatagrid1.EditingControl.Text = (bsDepot[index] as DataRowView).Row["xDepot_Name"].ToString();

                        }
                    }
                }
            // An empty depot cell left with Enter opens the depot picker for the current row.
            if (e.ColumnIndex == this.dgvtbcxDepot_Name.Index)
                if (this.mslDatagrid1.EditingControl.Text == "")
                    if (((this.mslDatagrid1.EditingControl.Tag ?? "")).ToString() == "EnterPressed")
                    {
                        dgvtbcxDepot_Name.OnButtonClick("",mslDatagrid1.CurrentRow.Index);
                        return;
                    }

            // The same applies to the pricing-method cell, through its own picker.
            if (e.ColumnIndex == this.dgvtbcxPriceTypeName.Index)
                if (this.mslDatagrid1.EditingControl.Text == "")
                    if (((this.mslDatagrid1.EditingControl.Tag ?? "")).ToString() == "EnterPressed")
                    {
                        dgvtbcxPriceTypeName.OnButtonClick("", mslDatagrid1.CurrentRow.Index);
                    }

      
        }
        /// <summary>
        /// Tags the open editor with "EnterPressed". CellValidating reads this tag to tell a cell
        /// left with Enter from one left any other way.
        /// </summary>
        private void mslDatagrid1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (this.mslDatagrid1.EditingControl?.Tag == "" && this.mslDatagrid1.CurrentCell.ColumnIndex == this.xMatterCode.Index)
                e.Handled = true;

            if (this.mslDatagrid1.EditingControl != null)
                this.mslDatagrid1.EditingControl.Tag = "EnterPressed";
        }

        private void dgvProductExpense_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            if (!Navigator.Editable)
                return;
        }

        /// <summary>
        /// After a row with a matter name is validated while the grid has focus, the sums are
        /// recomputed. This is skipped during a save, because BeforeSave calls SetSum itself.
        /// </summary>
        private void mslDatagrid1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!Navigator.Editable)
                return;

            if (this.mslDatagrid1.Focused)
            if ((this.mslDatagrid1[xMatterName.Index, e.RowIndex].Value ?? "").ToString() != "")
            {
                if (!Navigator.btnSaveClicked)
                    SetSum();
            }
        }

        private void mslDatagrid1_OnCellEdit(object sender, EventArgs e)
        {
        }

        private void mslDatagrid1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Entering the grid in edit mode with no detail rows inserts one through NvgtrDetails, so
        /// typing can start at once.
        /// </summary>
        private void mslDatagrid1_Enter(object sender, EventArgs e)
        {
            CurGrid = mslDatagrid1;
            if (navigator.Editable)
                if (this.bsProductDetails.Count == 0)
                {
                    this.mslDatagrid1_OnKeyInsertPress(sender, null);
                    this.NvgtrDetails.btnInsert_Click(sender, e);
                }
        }

        private void mslDatagrid1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes totals, runs the required-value checks on the header and then the details,
        /// and validates the focused control. Pending edits are then committed, details before
        /// header, so UpdateAction sees the final values.
        /// </summary>
        private void NvgtrMaster_BeforeSave(object sender, CancelEventArgs e)
        {
            SetSum();

            DataRowState Herat = ((DataRowView)bsProduct.Current).Row.RowState;

            Datum.SetDVC(this.DVCs, bsProduct, e);
            Datum.SetDVC(this.DVCDetails, bsProductDetails, e);

            this.Validate();

            this.bsProductDetails.EndEdit();
            this.bsProduct.EndEdit();
            if (!mslDatagrid1.Focused)
                bsProduct.EndEdit();

        }


        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Syncs controls with edit mode. The expense checkbox is enabled only when the selected
        /// product's xIsFinalProduct is "1". Expense amount and rate are writable only while that
        /// box is checked. The details navigator follows the master. Focus then moves to the first
        /// control.
        /// </summary>
        private void NvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {
            btnRefreshPrdFactor.Enabled = Navigator.Editable;
            this.chbHasExpense.Enabled = this.Navigator.Editable && this.cmxMatterCode.SelectedItem != null && (cmxMatterCode.SelectedItem as DataRowView).Row["xIsFinalProduct"].ToString() == "1";
            this.tbExpensePrice.ReadOnly = this.tbExpenseRate.ReadOnly = !this.chbHasExpense.Checked || !vshNavigator1.Editable;
            this.cmxMatterCode.ReadOnly =
                this.mslDatagrid1.ReadOnly = 
                this.tbArticleNo.ReadOnly = this.tbSalary.ReadOnly = !vshNavigator1.Editable;

            NvgtrDetails.Editable = vshNavigator1.Editable;
            this.FocusToFirstControl();
        }

        private void NvgtrMaster_AfterInsert(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the first move code for GetX. Opening for a specific product uses 0, so GetX
        /// loads that key. Otherwise xOpenState is used as the code, except that create mode with
        /// insert allowed uses 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int xCurState = 0;
            if (xCurProduct_ == "-2")
            {
                xCurState = (int)xOpenState;
            }
            if (xOpenState == OpenState.Create && Navigator.EnableInsert)
                xCurState = 0;

            this.Navigator.GetX.Invoke(xCurState);
        }

        /// <summary>
        /// Selects the current cell of the newly inserted detail row so it is highlighted.
        /// </summary>
        private void NvgtrDetails_AfterInsert(object sender, EventArgs e)
        {
            if (this.mslDatagrid1.CurrentCell != null)
                this.mslDatagrid1.CurrentCell.Selected = true;
        }

        private void NvgtrDetails_NavigatorDisplayStyleChange(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// tbAleki is the last entry in ControlArray. Entering it ends the grid edit, drops a
        /// detail row that has no matter, commits the header, and in edit mode recomputes sums,
        /// validates and leaves edit mode.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (Navigator.Editable)
            {
                mslDatagrid1.EndEdit();
                if (((object)NvgtrDetails["xMatter_"] ?? DBNull.Value) == DBNull.Value)
                    bsProductDetails.RemoveCurrent();
            }


            this.bsProduct.EndEdit();
            if (!Navigator.Editable)
                return;

            this.SetSum();
            this.Validate();

            CancelEventArgs zc = new CancelEventArgs();
            if (zc.Cancel)
                return;
            Navigator.Editable = false;
        }

        /// <summary>
        /// Runs spGetMatterPrice for the current detail matter, the current period and the given
        /// type. It returns xPrice from the first row, or 0 when there are no rows or the price is
        /// null.
        /// </summary>
        decimal GetPrice(int type)
        {
            DataTable dt = new DataTable();
            Datum.Transmit.Fill(this.sqldaMatterPrice,
                dt, new Organ.SqlInParameter[]{
                new Organ.SqlInParameter("@xMatter_",((object)NvgtrDetails["xMatter_"]).ToString()),                
                new Organ.SqlInParameter("@xPeriod_",Util.xCurPeriod_.ToString()),                
              new Organ.SqlInParameter("@xType_",type.ToString())      
                });
            if (dt.Rows.Count <= 0)
                return 0;

            decimal oPrice = (dt.Rows[0]["xPrice"] == DBNull.Value) ? 0 : decimal.Parse(dt.Rows[0]["xPrice"].ToString());
            return oPrice;

        }
        private void cmxMatterCode_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On key code 27 while editing, an open grid edit is ended and a detail row without a
        /// matter is dropped. If the current detail row has a matter, focus goes to the first
        /// control and edit mode ends, and the key is consumed. Any other case falls through to the
        /// base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int init = msg.WParam.ToInt32();

            if (init == 27 && Navigator.Editable)
            {
                if (mslDatagrid1.EditingControl != null)
                {
                    mslDatagrid1.EndEdit();
                    if (((object)NvgtrDetails["xMatter_"] ?? DBNull.Value) == DBNull.Value)
                        bsProductDetails.RemoveCurrent();
                }
            
                if (((object)NvgtrDetails["xMatter_"] ?? DBNull.Value) != DBNull.Value)
                {
                    this.ControlArray[0].Focus();
                    Navigator.Editable = false;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the matter form in create mode for a finished product, then reloads finished
        /// products into spMatter_Combo. In edit mode it selects the row with the largest x_ in the
        /// product selector.
        /// </summary>
        private void btnMatter_Click(object sender, EventArgs e)
        {
            Accounting.frmMatter ofrmMatter;
            ofrmMatter = new frmMatter();
            ofrmMatter.xMatterKind = Accounting.frmMatter.MatterKind.Finished_Product;
            ofrmMatter.xOpenState = OpenState.Create;
            ofrmMatter.ShowDialog();


            frmBase.FillAnyWhere(delegate
            {
              this.spMatter_ComboTableAdapter.Fill(dsProduct1.spMatter_Combo, Util.xCurPeriod_, 0, 0, 0, (int)frmMatter.MatterKind.Finished_Product, false, -2);
            });

            if (!Navigator.Editable)
                return;
            string MatterCode = "";
            if (dsProduct1.spMatter_Combo.Count > 0)
            {
                MatterCode = dsProduct1.spMatter_Combo.Select("x_ = Max(x_)")[0]["x_"].ToString();
                this.cmxMatterCode.SelectedValue = MatterCode;
            }

        }

        /// <summary>
        /// The same create-then-select flow as btnMatter_Click. It reloads spProduct_Combo instead
        /// and returns at once when the form is not editable.
        /// </summary>
        private void cmxMatterCode_OnF3(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Accounting.frmMatter ofrmMatter;
            ofrmMatter = new frmMatter();
            ofrmMatter.xMatterKind = Accounting.frmMatter.MatterKind.Finished_Product;
            ofrmMatter.xOpenState = OpenState.Create;
            ofrmMatter.ShowDialog();


            frmBase.FillAnyWhere(delegate
            {
                this.spProduct_ComboTableAdapter.Fill(dsProduct1.spProduct_Combo, 0, 0);
            });

            if (!Navigator.Editable)
                return;
            string MatterCode = "";
            if (dsProduct1.spProduct_Combo.Count > 0)
            {
                MatterCode = dsProduct1.spProduct_Combo.Select("x_ = Max(x_)")[0]["x_"].ToString();
                this.cmxMatterCode.SelectedValue = MatterCode;
            }


        }

        /// <summary>
        /// Opens the product search form as a separate window. This form does not wait for a result
        /// from it.
        /// </summary>
        private void vshNavigator1_OnSearch(object sender, EventArgs e)
        {
            frmProductFind frm = new frmProductFind();
            Lib.ShowForms.OpenForm(frm, "frmProductFind", frm.Text);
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

        /// <summary>
        /// Before edit mode changes, loaded header rows are grouped by xMatter_. Groups with more
        /// than one row are copied into Repeated, and the first repeated key is reported. The
        /// change is not cancelled. Rows with an empty code are then removed from the grid.
        /// </summary>
        private void vshNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
            var GpWithIdAndDifferentNames =
                from table in dsProduct1.spProductPro_Select
                group table by new { xMatter = table["xMatter_"] } into groupedTable
                where groupedTable.Count() > 1
                select groupedTable;
            DataTable Repeated = dsProduct1.spProductPro_Select.Clone();
            foreach (var groupedTable in GpWithIdAndDifferentNames)
                groupedTable.CopyToDataTable(Repeated, LoadOption.OverwriteChanges);
            if (Repeated.Rows.Count > 0)
            {
                MsgLib.Alarm("شماره" + Repeated.Rows[0]["xMatter_"] + " تكراري است.");
            }
            RemoveEmptyRow();

        }

        /// <summary>
        /// Rows are collected first and removed afterwards, because removing during the index loop
        /// would shift the indexes still to be read. The Index check skips rows that are no longer
        /// in the grid.
        /// </summary>
        private void RemoveEmptyRow()
        {
            ArrayList del = new ArrayList();
            for (int index = 0; index < this.mslDatagrid1.Rows.Count; index++)
            {
                if (this.mslDatagrid1[xMatterCode.Index, index].Value.ToString() == "")
                    del.Add(this.mslDatagrid1.Rows[index]);
            }
            foreach (DataGridViewRow gr in del)
            {
                if (gr.Index > -1)
                    this.mslDatagrid1.Rows.Remove(gr);
            }
        }

        /// <summary>
        /// Points the lookup adapters at the current connection and fills price types, depots,
        /// users and products. These are the tables behind the pickers and combos.
        /// </summary>
        public override bool FillAction()
        {
            this.tPriceTypeTableAdapter.Connection.ConnectionString =
                this.spDepot_ComboTableAdapter.Connection.ConnectionString = this.secUser_ComboTableAdapter.Connection.ConnectionString = this.spProduct_ComboTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();

            this.tPriceTypeTableAdapter.Fill(this.dsProduct1.tPriceType, 0, 1);
            this.spDepot_ComboTableAdapter.Fill(this.dsProduct1.spDepot_Combo, 0, 0);
            this.secUser_ComboTableAdapter.Fill(this.dsProduct1.SecUser_Combo, 0, 0);
            this.spProduct_ComboTableAdapter.Fill(this.dsProduct1.spProduct_Combo, 0, 0);

            return true;
        }


        /// <summary>
        /// A new or detached header row is written before its details, so the parent row of the
        /// detail relation exists first. For an existing header the details are written first, then
        /// the header.
        /// </summary>
        public override bool UpdateAction(vshNavigator.CommandKind command)
        {
            if (this.dsProduct1.spProductPro_Select.First().RowState == DataRowState.Added ||
                this.dsProduct1.spProductPro_Select.First().RowState == DataRowState.Detached
                )
            {
                this.spProductPro_SelectTableAdapter.Update(this.dsProduct1.spProductPro_Select);
                this.spProductProDetails_SelectTableAdapter.Update(this.dsProduct1.spProductProDetails_Select);
            }
            else
            {
                this.spProductProDetails_SelectTableAdapter.Update(this.dsProduct1.spProductProDetails_Select);
                this.dsProduct1.spProductPro_Select.EndInit();
                this.spProductPro_SelectTableAdapter.Update(this.dsProduct1.spProductPro_Select);
            }

            return true;
        }


        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets defaults before a new header row. The date is today, or the period end date when
        /// today lies outside the current period (the dates are compared as strings). The users are
        /// the current user, the expense rate comes from the system record (0 if it does not
        /// parse), and the number comes from the database.
        /// </summary>
        private void vshNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            string Curdate = Util.xCurDate;
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
                Curdate = Util.xCurPeriodEndDate;
            else
                Curdate = Util.xCurDate;

            dsProduct1.spProductPro_Select.xDateColumn.DefaultValue = Curdate;
            dsProduct1.spProductPro_Select.xUser_Creator_Column.DefaultValue =
            dsProduct1.spProductPro_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            double orate = 0;
            dsProduct1.spProductPro_Select.xExpenseRateColumn.DefaultValue = double.TryParse(Registery.SystemRecord[Registery.SR.ProductPro_ExpenseRate], out orate) ? orate : 0;

            dsProduct1.spProductPro_Select.xNoColumn.DefaultValue = GetNewNo();
        }


        /// <summary>
        /// Asks fGetProductNewNo for the next analysis number. It is read when BeforeInsert runs,
        /// so it is not reserved.
        /// </summary>
        string GetNewNo()
        {
            string q = @"SELECT dbo.fGetProductNewNo ();";
            DataRow z = DataTier.GetTableData(q, CommandType.Text).Rows[0];
            return z[0].ToString();
        }

  
  
        /// <summary>
        /// Works only in the code column, in edit mode, with a current detail row. It opens the
        /// matter list at the row's current matter, or -1 when there is none. On a pick it loads
        /// the chosen matter, stores its key, fills the row, commits it, and moves to the next
        /// ordered column. Cancelling clears the Enter tag.
        /// </summary>
        private void mslDatagrid1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (this.mslDatagrid1.CurrentCell.ColumnIndex == this.xMatterCode.Index)
                if (Navigator.Editable && this.bsProductDetails.Current != null)
                {
                    int selectedMatter = int.Parse(((object)NvgtrDetails["xMatter_"] == DBNull.Value) ? "-1" : ((object)NvgtrDetails["xMatter_"]).ToString());
                    frmMatterList fm = new frmMatterList(selectedMatter);
                    fm.LoadedInFactor = true;
                    fm.OpenToInsertMatter = true;
                    if (fm.ShowDialog() == DialogResult.Cancel)
                    {
                        this.mslDatagrid1.EditingControl.Tag = "";
                        // CellValidating calls this handler with a null event, so the event is
                        // touched only when present.
                        if (e != null)
                            e.Handled = true;
                        return;
                    }
                    RefreshMatter(frmMatterList._xMatter);
                    if (frmMatterList._xMatter.ToString() != "")
                        NvgtrDetails["xMatter_"] = frmMatterList._xMatter.ToString();
                    CurGrid = mslDatagrid1;
                    SetNames(((object)NvgtrDetails["xMatter_"]).ToString(), this.mslDatagrid1.CurrentRow.Index);

                    this.bsProductDetails.EndEdit();
                    this.mslDatagrid1.NavigateOrderColumns();
                }
        }


        /// <summary>
        /// Reloads one matter into spMatter_Combo. With -1 and a loaded table, the key becomes the
        /// largest loaded x_ and rows from vMatterExp above it are added first. Rows with the key
        /// are then deleted and accepted, which removes them.
        /// </summary>
        public void RefreshMatter(int xMatter_)
        {
          
                if                                                           (xMatter_ == -1 
                    && 
                    dsProduct1.spMatter_Combo.Count() > 0)
                {
                    xMatter_                         
                        = dsProduct1.spMatter_Combo.Max(x => x.x_);
                    DataTier.GetTableData("select * from vMatterExp where x_ > " + xMatter_, CommandType.Text, dsProduct1.spMatter_Combo);
                    
                }

            while (dsProduct1.spMatter_Combo.Any(x => x.x_ == xMatter_))
            {
                dsProduct1.spMatter_Combo.First(x => x.x_ == xMatter_).Delete();
                dsProduct1.spMatter_Combo.AcceptChanges();
            }
            // The designer sets ClearBeforeFill on this adapter, so this Fill replaces the table's
            // contents with what the procedure returns for these arguments.
            this.spMatter_ComboTableAdapter.Fill(dsProduct1.spMatter_Combo, Util.xCurPeriod_, 0, 0, 0, (int)frmMatter.MatterKind.All, false, xMatter_);
        }

        /// <summary>
        /// A value below 50 typed in the expense field is taken as a rate. It is stored, and the
        /// expense becomes rate × xSumFinishedPrice / 100, truncated. Example: 10 with a sum of
        /// 2,000,000 gives 200,000. Values of 50 or more stay as typed amounts.
        /// </summary>
        private void tbExpensePrice_Validated(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            decimal tb;
            tb = 0;
            decimal.TryParse(this.tbExpensePrice.Price, out tb);
            if (tb < 50)
            {
                Navigator["xExpenseRate"] = tb;
                this.tbExpenseRate.Text = tb.ToString();
                decimal dt = tb * (long)navigator["xSumFinishedPrice"] / 100;

                Navigator["xExpense"] = (long)dt;
                this.tbExpensePrice.Price = ((long)dt).ToString();
            }
        }

        /// <summary>
        /// Checking the box with a zero rate loads the default rate from the system record.
        /// Unchecking it sets the rate to 0. The expense fields are then made writable only while
        /// the box is checked in edit mode.
        /// </summary>
        private void chbHasExpense_CheckedChanged(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            float rate = 0;
            if (this.chbHasExpense.Checked && (float.TryParse(Navigator["xExpenseRate"].ToString(),
                                                                   out rate)
                                                                   ? rate
                                                                   : 0) == 0
                                                                  )
            {
                float.TryParse(Registery.SystemRecord[Registery.SR.ProductPro_ExpenseRate].ToString(), out rate);
                Navigator["xExpenseRate"] = rate;
                this.tbExpenseRate.Text = rate.ToString();
            }
            else if (!this.chbHasExpense.Checked)
            {
                Navigator["xExpenseRate"] = 0;
                this.tbExpenseRate.Text = "0";
            }

            this.tbExpensePrice.ReadOnly = this.tbExpenseRate.ReadOnly = !this.chbHasExpense.Checked || !vshNavigator1.Editable;


        }

        /// <summary>
        /// Copies the current analysis through spProduct_Duplicate, which takes the current key and
        /// user. A returned xProduct_ of -1 means nothing was created. Otherwise the new copy's
        /// finished price is computed asynchronously and the form moves to the copy. Closed periods
        /// and a refused exit from edit mode stop it before the question.
        /// </summary>
        private void vshNavigator1_OnRepeat(object sender, EventArgs e)
        {
            if (Util.xIsClosedPeriod)
                return;
            if (Navigator.Editable)
                Navigator.Editable = false;
            if (Navigator.Editable)
                return;
            if (bsProduct.Current == null)
                return;

            if (MsgLib.Question("آیا از ایجاد آنالیز جدید از روی آنالیز فعلی، اطمینان دارید؟") != DialogResult.Yes)
                return;
            string q = "EXEC dbo.spProduct_Duplicate " + Navigator["x_"].ToString() + ","
                       + Util.xCurUser_;
            System.Data.DataTableCollection dt = DataTier.GetTablesData(q, System.Data.CommandType.Text);
            System.Data.DataRow dr = dt[0].Rows[0];
            if (dr["xProduct_"].ToString() == "-1")
                MsgLib.Note("هیچ آنالیز جدیدی ثبت نشد.");
            else
            {
                Accounting.DataTier.CalcFactorFinishedPriceAsync((int)dr["xProduct_"]);
                MsgLib.Note("آنالیز جدید به شماره " + dr["xNo"].ToString() + " ثبت شد.");
                SeekProduct((int)dr["xProduct_"]);
            }

        }

        /// <summary>
        /// Sets the navigator key, then calls GetX with 0, which loads that key directly.
        /// </summary>
        private void SeekProduct(int x_)
        {
            this.Navigator.Curx_ = x_;
            Navigator.GetX.Invoke(0);
        }

        /// <summary>
        /// After confirmation (default No) the current analysis is saved.
        /// spProductFactorSynchWithProduct then returns the related production documents for this
        /// product and period. Each returned row then has its finished price recomputed behind a
        /// loading form.
        /// </summary>
        private void btnRefreshPrdFactor_Click(object sender, EventArgs e)
        {
            if (MsgLib.AlarmQuestion("آیا از اعمال تغییرات این آنالیز روی اسناد تولید آن اطمینان دارید؟.", MsgLib.DefaultButton.No) != DialogResult.Yes)
                return;
            Navigator.GuarantySave();
            spProductFactorSynchWithProductTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            spProductFactorSynchWithProductTableAdapter.Fill(dsProduct1.spProductFactorSynchWithProduct, (int)Navigator["x_"], Util.xCurPeriod_);
            MsgLib.Note("به روز رسانی اسناد تولید مرتبط با این آنالیز  به پایان رسید.");

            Lib.ShowForms.ShowFrmLoading(new Action(() =>
            {
                foreach (ds.dsProduct.spProductFactorSynchWithProductRow r in dsProduct1.spProductFactorSynchWithProduct)
                {
                    System.Collections.ArrayList ar = new ArrayList();
                    ar.Add(r.x_ + "-*2-*2-2");
                    Accounting.DataTier.CalcProductFinishedPrice(ar, false);
                }
            }),null,"در حال به روزرسانی بهای تمام شده اسناد تولید");

        }

    }
}
