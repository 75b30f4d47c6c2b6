/*
 * Handles events and save actions for a production document form with one header row
 * (spProductFactorPro_Select) and its detail lines (spProductFactorProDetails_Select). The
 * ColumnChanging handlers only raise flags when a value really changes. The matching ColumnChanged
 * handlers act on those flags, clear them, and recompute waste, line sums and the totals shown
 * through SetSum. A header amount change goes through SetAmount, which rescales the detail amounts
 * from the product's per-unit recipe, and those writes start the detail recalculation again.
 * Deleted rows and saved documents add keys to DetailsHasChange, which UpdateAction passes to
 * CalcProductFinishedPrice after it writes the header and the details.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Lib;
using ProductPro;
using ProductPro.Input.ds;

namespace ProductPro
{
    public partial class frmProductFactorPro : Lib.frmBase
    {
      

        void ShowArticle(object sender, EventArgs e)
        {
            // A document with no linked article leaves the button with nothing to open.
            if ((object)Navigator["xArticle_"] == DBNull.Value)
                return;
            // The cast needs xArticle_ to hold a boxed int; the DBNull check above is what makes
            // that cast valid here.
            Lib.ShowForms.ShowArticle((int)Navigator["xArticle_"], -1);

        }
       
        /// <summary>
        /// Keeps a detail row's waste amount, waste rate and line sum consistent. Each branch runs
        /// only when ColumnChanging set its flag, and clears the flag when it runs, so the
        /// writes it makes to other columns do not start the same recalculation again.
        /// </summary>
        private void spProductFactorProDetails_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column ==
                dsProductFactor1.spProductFactorProDetails_Select.xWasteAmountColumn)
            {
                if (xWasteChanged == true)
                {
                    // Kept set while xWasteRate is written below, so ColumnChanging does not raise
                    // the rate flag and the rate branch does not recompute the waste amount from a
                    // rounded rate.
                    decimal WasteAmountNew = 0;
                    decimal WasteRateNew = 0;
                    decimal WasteRateOld = 0;
                    decimal xAmount = 0;
                    decimal xPrice = 0;

                    decimal.TryParse(e.Row["xWasteAmount"].ToString(), out WasteAmountNew);
                    decimal.TryParse(e.Row["xWasteRate"].ToString(), out WasteRateOld);
                    decimal.TryParse(e.Row["xAmount"].ToString(), out xAmount);
                    decimal.TryParse(e.Row["xPrice"].ToString(), out xPrice);
                    if (xAmount != 0)
                    {
                        // The rate is waste as a percentage of the amount, rounded to 3 places,
                        // e.g. waste 5 on amount 200 gives 5*100/200 = 2.5. With a zero amount no
                        // rate can be derived, so the old rate is kept.
                        WasteRateNew = Math.Round((WasteAmountNew * 100) / xAmount, 3);
                        if (WasteRateNew != WasteRateOld)
                        {
                            e.Row["xWasteRate"] = Math.Round(WasteRateNew, 3);
                            nvgtrProductDetails["xWasteRate"] = Math.Round(WasteRateNew, 3);
                        }
                    }
                    // The flag is cleared only after the rate write, so the rate branch below does
                    // not run for that write.
                    xWasteChanged = false;
                    // Waste counts toward the priced quantity, e.g. price 10, amount 200, waste 5
                    // gives 10*205 = 2050.
                    e.Row["xSum"] = xPrice * (xAmount + WasteAmountNew);
                    this.nvgtrProductDetails["xSum"] = xPrice * (xAmount + WasteAmountNew);
                    SetSum();
                }
            }
                // This branch does not clear AmountChanged, so the amount branch further down
                // still runs for the same change and refreshes the sum and the stock check.
                if (( e.Column ==
                    dsProductFactor1.spProductFactorProDetails_Select.xWasteRateColumn && xWasteRateChanged == true) ||
                    (e.Column ==
                    dsProductFactor1.spProductFactorProDetails_Select.xAmountColumn  && AmountChanged ==true))
                {
                    xWasteRateChanged = false;
                    decimal WasteAmountNew = 0;
                    decimal WasteRateNew = 0;
                    decimal WasteAmountOld = 0;
                    decimal xAmount=0;

                    decimal.TryParse(e.Row["xWasteRate"].ToString(), out WasteRateNew);
                    decimal.TryParse(e.Row["xWasteAmount"].ToString(), out WasteAmountOld);
                    decimal.TryParse(e.Row["xAmount"].ToString(), out xAmount);

                    // This is the inverse of the rate formula, e.g. rate 2.5 on amount 200 gives
                    // 2.5*200/100 = 5. It is left unrounded.
                    WasteAmountNew = WasteRateNew * xAmount / 100;
                    if (WasteAmountNew != WasteAmountOld)
                    {
                        // This write raises the column events again. ColumnChanging sees a new
                        // value and sets xWasteChanged, so the waste-amount branch recomputes the
                        // rate and the line sum inside this call.
                        e.Row["xWasteAmount"] = WasteAmountNew;
                        nvgtrProductDetails["xWasteAmount"] = WasteAmountNew;
                    }

                }

                if (e.Column ==
                    dsProductFactor1.spProductFactorProDetails_Select.xPriceColumn&&PriceChanged==true)
                {
                    PriceChanged = false;
                    decimal xPrice = 0;
                    decimal xAmount = 0;
                    decimal xWasteAmount = 0;

                    decimal.TryParse(e.Row["xPrice"].ToString(), out xPrice);
                    decimal.TryParse(e.Row["xAmount"].ToString(),out xAmount);
                    decimal.TryParse(e.Row["xWasteAmount"].ToString(),out xWasteAmount);

                    e.Row["xSum"] = xPrice * (xAmount + xWasteAmount);
                    this.nvgtrProductDetails["xSum"] = xPrice * (xAmount + xWasteAmount);
                    SetSum();
                }
            
            if( e.Column==dsProductFactor1.spProductFactorProDetails_Select.xAmountColumn)
            {
                if (AmountChanged == true)
                {
                    AmountChanged = false;

                    decimal xPrice = 0;
                    decimal xAmount = 0;
                    decimal xWasteAmount = 0;

                    decimal.TryParse(e.Row["xPrice"].ToString(), out xPrice);
                    decimal.TryParse(e.Row["xAmount"].ToString(), out xAmount);
                    decimal.TryParse(e.Row["xWasteAmount"].ToString(), out xWasteAmount);

                    e.Row["xSum"] = xPrice * (xAmount + xWasteAmount);
                    this.nvgtrProductDetails["xSum"] = xPrice * (xAmount + xWasteAmount);
                    SetSum();

                    // The row's position in the binding list is what CheckMatterRem takes. A row
                    // that is not in the bound list gives -1 and ends the handler here.
                    int index = bsFactorDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList().IndexOf(e.Row);
                    if (index < 0)
                        return;

                    CheckMatterRem(null, index, true);
                }
            }
            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xDepot_Column &&
                SouDepotChanged == true)
            {
                SouDepotChanged = false;
                int index = bsFactorDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList().IndexOf(e.Row);
                if (index < 0)
                    return;
                // A line with no material has nothing to check against the new depot.
                if (e.Row["xMatter_"] != DBNull.Value)
                    CheckMatterRem(null, index, true);


            }

        }

        private void SetSum()
        {
            Int64 sum = 0;
            decimal priceTmp = 0;

            // Each line sum is parsed as a decimal. An empty sum counts as 0; the cast truncates
            // any fraction of the total.
            sum = (Int64)bsFactorDetails.List.Cast<DataRowView>().
                Select(x => x.Row as ProductPro.Input.ds.dsProductFactor.spProductFactorProDetails_SelectRow).Sum(x => decimal.TryParse(x["xSum"].ToString(), out priceTmp) ? priceTmp : 0);
            // The truncated total is written back to the header and shown as the materials price.
            Navigator["xSum"] = sum;
            tbSumPrice.Price = sum.ToString();

            Int64 sumCost = 0;
            Int64 PriceCost = 0;
            // Shared costs are parsed as whole numbers. Text with a fraction fails long.TryParse
            // and adds 0, like an empty value.
            sumCost = dsProductFactor1.spProductFactorCostShared.Sum(x => long.TryParse(x["xPrice"].ToString(),out PriceCost) ?
                PriceCost : 0);
            tbSumCostPrice.Price = sumCost.ToString();

            Int64 xFactorExpense = 0;
            Int64.TryParse(Navigator["xSumFactorExpense"].ToString(), out xFactorExpense);

            Int64 SalaryPrice = 0;
            Int64.TryParse(Navigator["xSalaryPrice"].ToString(), out SalaryPrice);
            decimal tmpRate;
            decimal ExpenceRate = decimal.TryParse(Navigator["xExpenseRate"].ToString(), out tmpRate) ? tmpRate : 0;
            // The expense is a percentage of materials, shared costs, document expense and salary
            // together. For example, rate 10 on 1000+200+300+500 gives 200, truncated to a whole
            // number.
            Int64 ExpensePrice = (Int64)(ExpenceRate * (sum + sumCost + xFactorExpense+SalaryPrice) / 100);
            Navigator["xExpensePrice"] = ExpensePrice;

            tbExpense.Price = ExpensePrice.ToString();
            // The salary share only enters through the expense above; the product total adds the
            // expense, the materials, the shared costs and the document expense, e.g.
            // 200+1000+200+300 = 1700.
            Int64 ProductPriceSum = ExpensePrice + sum + sumCost + xFactorExpense;

            tbProductPriceSum.Price = ProductPriceSum.ToString();
            decimal ProductAmount = 0;
            decimal.TryParse(Navigator["xAmount"].ToString(), out ProductAmount);
            Int64 ProductPrice = 0;
            // The unit price is the total divided by the produced amount, e.g. 1700/4 gives 425.
            // With no amount it stays 0 rather than dividing by zero.
            if (ProductAmount != 0)
                ProductPrice = (Int64)(ProductPriceSum / ProductAmount);

            tbProductPrice.Price = ProductPrice.ToString();
            // Commits the pending edit on the details binding so the new sums are kept in the
            // rows.
            bsFactorDetails.EndEdit();
        }

        /// <summary>
        /// Only raises the flags that ColumnChanged acts on. Values that stay the same should not
        /// start a recalculation. Amounts, prices and waste are compared by value here, while
        /// the depot is compared by its text.
        /// </summary>
        private void spProductFactorProDetails_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xWasteAmountColumn)
            {
                if (!object.Equals(e.Row["xWasteAmount"], e.ProposedValue))
                     xWasteChanged = true ;
            }
            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xWasteRateColumn)
            {
                // While a waste-amount change is being processed, the rate write it makes must not
                // raise its own flag.
                if (!xWasteChanged && !object.Equals(e.Row["xWasteRate"], e.ProposedValue))
                    xWasteRateChanged = true;
            }

            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xPriceColumn)
            {
                if (!object.Equals(e.Row["xPrice"], e.ProposedValue))
                    PriceChanged = true;
            }

            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xAmountColumn)
            {
                if (!object.Equals(e.Row["xAmount"], e.ProposedValue))
                    AmountChanged = true;
            }
            if (e.Column == dsProductFactor1.spProductFactorProDetails_Select.xDepot_Column)
            {
                // The depot is compared as text, so DBNull and an empty value count as the same
                // and raise no flag.
                if (e.Row["xDepot_"].ToString() != e.ProposedValue.ToString())
                    SouDepotChanged = true;
            }
        }

        private void spProductFactorPro_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xRefAd_Column)
            {
                if (RefAdHasChanged == true)
                {
                    RefAdHasChanged = false;
                    if (cmxProductReceipt.SelectedItem != DBNull.Value)
                    {
                        DataRow xRow = ((cmxProductReceipt).SelectedItem as DataRowView).Row;
                        // Parsing and printing again normalizes the number's text before it is
                        // shown, e.g. "12.500" becomes "12.5".
                        tbAmount.Text = Double.Parse(xRow["xAmount"].ToString()).ToString();
                        // The chosen receipt supplies the produced amount, target depot and date.
                        // Clearing the receipt resets the amount to 0 and the depot to null.
                        Navigator["xAmount"] = xRow["xAmount"].ToString();
                        Navigator["xPrdDepot_"] = xRow["xDepot_"].ToString();

                        Navigator["xDate"] = xRow["xDate"].ToString();
                        tbDate.Date = xRow["xDate"].ToString();
                        cmxDepot.SelectedValue = xRow["xDepot_"].ToString();
                    }
                    else
                    {
                        tbAmount.Text = "0";
                        Navigator["xAmount"] = 0;
                        Navigator["xPrdDepot_"] = null;
                    }
                }
            }

            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xAmountColumn &&
                pAmountChanged == true)
            {
                pAmountChanged = false;
                // Rescales the detail amounts for the new header amount; the stock check then runs
                // only when a depot is chosen.
                SetAmount();
                if (cmxDepot.SelectedValue != DBNull.Value)
                    CheckMatterRem(null, -2, false);

            }
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xDepot_Column &&
                pDepotChanged == true)
            {
                pDepotChanged = false;
                // Every line in the details binding takes the header's new depot. Each write can
                // raise the detail depot handler and its stock check for lines that have a
                // material.
                foreach (DataRow r in bsFactorDetails.Cast<DataRowView>().Select(x => x.Row))
                {
                    r["xDepot_"] = e.ProposedValue;
                    ProductPro.Input.ds.dsProductFactor.spDepot_ComboRow DepotRow =
                    dsProductFactor1.spDepot_Combo.First(x => x.x_ == (int)e.ProposedValue);
                    // The id written first is replaced by the depot row's id as text, together
                    // with the merged depot number and name shown in the grid.
                    r["xDepot_"] = DepotRow["x_"].ToString();
                    r["xDepotNo"] = Util.GetMerge(DepotRow["xDepotNo"].ToString(),
                        DepotRow["xDepot_Name"].ToString());
                }
            }
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xSalaryPriceColumn &&
                SalaryPriceChanged == true)
            {
                SalaryPriceChanged = false;
                // A changed salary feeds into the expense, so the totals are recomputed.
                SetSum();
            }
        }

        private void spProduct_Combo_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void SetDepot(object xDepot_)
        {
            // An empty depot clears only the shown depot number on the current detail row.
            if (xDepot_ == DBNull.Value)
                nvgtrProductDetails["xDepotNo"] = DBNull.Value;
            else
            {
                ProductPro.Input.ds.dsProductFactor.spDepot_ComboRow DepotRow =
                    dsProductFactor1.spDepot_Combo.First(x => x.x_ == (int)xDepot_);
                nvgtrProductDetails["xDepot_"] = DepotRow["x_"].ToString();
                nvgtrProductDetails["xDepotNo"] = Util.GetMerge(DepotRow["xDepotNo"].ToString(),
                    DepotRow["xDepot_Name"].ToString());

                // Both edits are ended so the grid cell and the bound row hold the new depot at
                // once.
                nvgtrProductDetails.GridView.EndEdit();
                bsFactorDetails.EndEdit();

            }

        }

        private void frmMatter_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // In a closed period the user cannot update, insert or delete, whatever rights were
            // granted.
            can.CanUpdate = can.CanUpdate && (!Util.xIsClosedPeriod);
            can.CanInsert = can.CanInsert && (!Util.xIsClosedPeriod);
            can.CanDelete = can.CanDelete && (!Util.xIsClosedPeriod);

            // The navigator's rights are combined with the adjusted rights.
            Navigator.CanUser = Navigator.CanUser & can;

        }

        private void spProductFactorPro_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xRefAd_Column)
            {
                if (e.Row["xRefAd_"] == e.ProposedValue) return;
                RefAdHasChanged = true;
            }

            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xSalaryPriceColumn)
            {
                if (e.Row["xSalaryPrice"].ToString() == e.ProposedValue.ToString()) return;
            }
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xAmountColumn)
            {
                // Amounts are compared as parsed decimals, so "5" and "5.0" are the same value.
                // Text that does not parse counts as 0.
                decimal Amount = 0;
                decimal ProposedValue = 0;
                decimal.TryParse(e.Row["xAmount"].ToString(), out Amount);
                decimal.TryParse(e.ProposedValue.ToString(), out ProposedValue);
                if (Amount != ProposedValue)
                    pAmountChanged = true;
            }
            if (e.Column == dsProductFactor1.spProductFactorPro_Select.xDepot_Column)
            {
                // Depot changes made while the navigator is not editable, such as while records
                // load, do not reach the detail lines.
                if (Navigator.Editable == false)
                    return;

                if (e.Row["xDepot_"].ToString() != e.ProposedValue.ToString())
                {
                    pDepotChanged = true;
                }
            }
           

        }

        private void spProductFactorPro_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // Records the deleted line as "document-material-depot-2", e.g. 15, 7 and 3 give
            // "15-7-3-2". UpdateAction later passes these keys on to CalcProductFinishedPrice.
            if((e.Row["xMatter_"]??DBNull.Value)!=DBNull.Value)
                DetailsHasChange.Add(
                 e.Row["x_"] + "-" +
                 e.Row["xMatter_"] + "-" +
                 e.Row["xDepot_"] +
                 "-2");
        }

       

        private void spProductFactorProDetails_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            // Uses the same key format as the header handler, taking the document id from the
            // line's xProductFactor_.
            if((e.Row["xMatter_"]??DBNull.Value)!=DBNull.Value)
                DetailsHasChange.Add(
                e.Row["xProductFactor_"] + "-" +
                e.Row["xMatter_"] + "-" +
                e.Row["xDepot_"] + "-2");
        }

        private void vshNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The navigator is still read-only here, so it is about to enter edit mode.
            if (vshNavigator1.Editable == false)
            {
                // A copy of the header's values before editing is kept, but only for a row that
                // belongs to the table.
                if (bsFactor.Current != null)
                    if (dsProductFactor1.spProductFactorPro_Select.Contains((ProductPro.Input.ds.dsProductFactor.spProductFactorPro_SelectRow)((DataRowView)bsFactor.Current).Row))
                        FactorRowItemArrayBeforeEdit = ((DataRowView)bsFactor.Current).Row.ItemArray;
            }

            // Any open cell edit is committed before the mode changes, so typed values are not
            // lost.
            if (this.mslDatagrid1.Focused || this.mslDatagrid1.EditingControl != null)
            {
                this.mslDatagrid1.CurrentCell = null;
                this.nvgtrProductDetails.EndEdit();
            }

            // Past this point the navigator is leaving edit mode.
            if (vshNavigator1.Editable == false)
                return;

            // Rows with an empty material code are collected first and removed afterwards, since
            // removing rows during the loop would shift the indexes it walks.
            ArrayList ar = new ArrayList();
            for (int i = 0; i < mslDatagrid1.Rows.Count; i++)
            {
                if (mslDatagrid1[xMatterCode.Index, i].Value.ToString() == "")
                    ar.Add(this.mslDatagrid1.Rows[i]);
            }
            foreach (DataGridViewRow dr in ar)
                if(dr.Index>-1)
                  this.mslDatagrid1.Rows.Remove(dr);

            if (this.mslDatagrid1.Focused || this.mslDatagrid1.EditingControl != null)
            {
                this.mslDatagrid1.CurrentCell = null;
                this.nvgtrProductDetails.EndEdit();
            }

        }

        private void vshNavigator1_AfterEditableChanged(object sender, EventArgs e)
        {

            // Header fields follow the edit mode of the navigator.
            tbSalaryPrice.ReadOnly = cmxProductReceipt.ReadOnly = tbDate.ReadOnly = tbExpense.ReadOnly = tbFactorNo.ReadOnly=tbProductPrice.ReadOnly =
               cmxCenter.ReadOnly = cmxDepot.ReadOnly = tbPapaerNo.ReadOnly = cmxProductCode.ReadOnly = !vshNavigator1.Editable;

            // This second assignment wins for tbDate. In an OutProduct document the amount, date
            // and product depot stay read-only even in edit mode.
            tbAmount.ReadOnly = tbDate.ReadOnly = cmxPrdDepot.ReadOnly =
                _Kind == ProductFactorKind.OutProduct || !vshNavigator1.Editable;
            nvgtrProductDetails.Editable = chbCanRegSouDepotInDetails.Enabled = vshNavigator1.Editable;
            // The year part of the date is never typed by the user.
            tbDate.tbYear.ReadOnly = true;
            tbFactorNo.Select();
            // Reapplies the checkbox's own rules to the detail depot column after the mode change.
            chbCanRegSouDepotInDetails_CheckedChanged(sender, e);
        }

        private void vshNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bsFactor.Current == null)
                return;
            // Runs the form's validators; they can set e.Cancel.
            Lib.Datum.SetDVC(DVCs, bsFactor, e);
            SetPrice();
            nvgtrProductDetails.EndEdit();

            Navigator.EndEdit();

            // The stock check runs before saving only when the system setting is "1", and it can
            // cancel the save through e.
            if (Lib.Registery.SystemRecord[Lib.Registery.SR.RegInvenchtory] == "1")
            {
                CheckMatterRem(e, -2, false);
                if (e.Cancel == true)
                    return;

            }
        }

        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {
            // After the save, the stock check runs again with no cancel argument, so it cannot
            // stop anything here.
            CheckMatterRem(null, -2, true);
        }

        public override bool FillAction()
        {
            this.spFactorTypeFlow_ComboTableAdapter.Fill(dsProductFactor1.spFactorTypeFlow_Combo, 0);
            this.spMatter_ComboTableAdapter.Fill(this.dsProductFactor1.spMatter_Combo,Util.xCurPeriod_,0,0,0,(int)Accounting.frmMatter.MatterKind.All,false,-2);
            this.spDepot_ComboTableAdapter.Fill(this.dsProductFactor1.spDepot_Combo,0,0);
            this.spProduct_ComboTableAdapter.Fill(this.dsProductFactor1.spProduct_Combo, 0, 0);
            this.secUser_ComboTableAdapter.Fill(this.dsProductFactor1.SecUser_Combo, 0, 0);

            // The list of documents not yet registered in production is loaded only when a factor
            // flow has a destination equal to minus this form's kind, e.g. -5 for kind 5.
            if (Accounting.DataTier.FactorTypeFlowTable.Any(x => x.xFactorTypeDES_ == -(Int32)_Kind))
                this.spFactorListNotRegedInProductTableAdapter.Fill(this.dsProductFactor1.spFactorListNotRegedInProduct, -2, (Int32)_Kind, false, true, -1);
            return true;
        }

        public override bool UpdateAction(vshNavigator.CommandKind command)
        {
            bsFactor.EndEdit();
            bsFactorDetails.EndEdit();

            // When the header is new, it is written before its details; otherwise the details are
            // written first, then the header.
            if(dsProductFactor1.spProductFactorPro_Select.Any(x=>x.RowState==DataRowState.Added||x.RowState==DataRowState.Detached))
            {
                if (dsProductFactor1.spProductFactorPro_Select.Any(x => x.RowState == DataRowState.Added ||
                    x.RowState == DataRowState.Detached))
                {
                    this.spProductFactorPro_SelectTableAdapter.Update(this.dsProductFactor1.spProductFactorPro_Select);
                    this.spProductFactorProDetails_SelectTableAdapter.Update(this.dsProductFactor1.spProductFactorProDetails_Select);
                }

            }

            else
            {
                this.spProductFactorProDetails_SelectTableAdapter.Update(this.dsProductFactor1.spProductFactorProDetails_Select);
                this.spProductFactorPro_SelectTableAdapter.Update(this.dsProductFactor1.spProductFactorPro_Select);

            }


            if (command != vshNavigator.CommandKind.Nothing)
            {
                // After a real command, the stored procedure is run for the current document id,
                // and a document-wide key "id-*2-*2-2" is added.
                System.Data.DataTable Tmp = Lib.DataTier.GetTableData("Exec spProductFactorPro_RegArticle @x_ = " + Navigator["x_"], CommandType.Text);
                DetailsHasChange.Add(Navigator["x_"] + "-*2-*2-2");
            }

            // Every change key gathered since loading, from deletions and from saves, is passed on
            // here.
            Accounting.DataTier.CalcProductFinishedPrice(DetailsHasChange, true);
            return true;
        }

        private void vshNavigator1_AfterInsert(object sender, EventArgs e)
        {
            dsProductFactor1.spProductFactorCostShared.Clear();   // a new document has no shared costs: the last one's stayed in its grid and totals
            // Recomputes the totals for the new, empty document and puts focus on the document
            // number.
            SetSum();
            tbFactorNo.Select();
        }
        protected override void SetPositionWithKey()
        {
            int xRow = 0;
            // The open state is used as the row to move to only when no document key was given.
            if (xCurFactor_ == "-2")
                xRow = (int)this.xOpenState;

            // A dialog that may insert always starts at the first position.
            if (xOpenState == OpenState.ShowDialog && Navigator.EnableInsert)
                xRow = 0;
            Navigator.GetX((int)xRow);
        }

        private void tbAleki2_Enter(object sender, EventArgs e)
        {
            // With only Shift held, as with Shift+Tab, focus moves back; otherwise it moves to the
            // next control. The control itself never keeps the focus.
            if (ModifierKeys == Keys.Shift)
                this.PreviousControl(this.tbAleki2);
            else this.NextControl(this.tbAleki2);

        }


        private void mslDatagrid1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          
            // Only in view mode does picking a row in the list move the form to that document, so
            // an edit in progress is not left.
            if (this.Navigator.Editable == true)
                return;
            if (bsProductDetailsList.Current == null)
                return;

            // Finds the document whose x_ matches the selected list row.
            bsFactor.Position = bsFactor.Find("x_", ((DataRowView)bsProductDetailsList.Current)["x_"]);
        }


        private void bsFactorList_PositionChanged(object sender, EventArgs e)
        {
            // The click handler does not read its event args, so passing null is allowed.
            this.mslDatagrid1_RowHeaderMouseClick(sender, null);
        }

        private void SetAmount()
        {
            // No product is chosen, so there is no recipe to scale from.
            if(cmxProductCode.SelectedValue==DBNull.Value)
                return;

            RefreshProductAnalis((int)cmxProductCode.SelectedValue);
            decimal Amount = 0;
            decimal.TryParse(tbAmount.Text, out Amount);

            ProductPro.Input.ds.dsProductFactor.spProduct_SelectRow ProductRow =
                dsProductFactor1.spProduct_Select.First();

            decimal ExpensePrice = 0;
            decimal.TryParse(ProductRow["xExpensePrice"].ToString(), out ExpensePrice);
            // The product's expense is per unit, e.g. amount 10 at 3 per unit gives 30.
            decimal Prtmp = Amount * ExpensePrice;
            
            this.tbExpense.Price = (Prtmp).ToString();
            Navigator["xExpensePrice"] = Prtmp;

            decimal.TryParse(ProductRow["xSalaryPrice"].ToString(), out ExpensePrice);
             Prtmp = Amount * ExpensePrice;
            tbSalaryPrice.Text = (Prtmp).ToString();
            Navigator["xSalaryPrice"] = Prtmp;

            // CurrentRows excludes deleted lines.
            foreach (DataRow xStuff in dsProductFactor1.spProductFactorProDetails_Select.Select("", "",
                DataViewRowState.CurrentRows))
            {
                // This filter needs xMatter_ to be set. A detail row with an empty material would
                // make the filter expression invalid, so such a row is skipped.
                if (xStuff["xMatter_"] == DBNull.Value)
                    continue;
                DataRow[] xPerStuff = dsProductFactor1.spProductProDetails_Select.Select("xMatter_ =" + xStuff["xMatter_"]);
                // A material that is not in the product's recipe keeps the amount the user
                // entered.
                if (xPerStuff.Length < 1)
                {
                    continue;
                }
                decimal UnitAmount= 0;

                decimal.TryParse(xPerStuff[0]["xAmount"].ToString(), out UnitAmount);
                // Each line gets the recipe's per-unit amount times the produced amount, e.g.
                // 0.5*10 = 5. A changed value starts the detail recalculation of waste, sum and
                // stock.
                xStuff["xAmount"] = UnitAmount  * Amount;
                
            }

            bsFactorDetails.EndEdit();
        }

        private void RefreshProductAnalis(int xProduct_)
        {
            // Reloads the product row and its recipe lines; SetAmount reads both right after this
            // call.
            this.spProduct_SelectTableAdapter.Fill(this.dsProductFactor1.spProduct_Select, xProduct_);
            this.spProductProDetails_SelectTableAdapter.Fill(this.dsProductFactor1.spProductProDetails_Select,                -2, xProduct_);
        }

        private void bsProductDerivesList_PositionChanged(object sender, EventArgs e)
        {
            this.dgvFactorDerives_RowHeaderMouseClick(sender, null);

        }

        private void vshNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A new row starts with the next document number for the current period and kind.
            dsProductFactor1.spProductFactorPro_Select.xNoColumn.DefaultValue = GetNewNo();
            // Refreshes the not-yet-registered list in the same way as FillAction, so a new
            // document sees the current list.
            if (Accounting.DataTier.FactorTypeFlowTable.Any(x => x.xFactorTypeDES_ == -(Int32)_Kind))
                this.spFactorListNotRegedInProductTableAdapter.Fill(this.dsProductFactor1.spFactorListNotRegedInProduct, -2, (Int32)_Kind, false, true, -1);
           
        }

        string GetNewNo()
        {
            string xSql = @"SELECT dbo.fGetProductFactorNewNo (" + Util.xCurPeriod_ + "," + (Int32)_Kind + ");";

            // The scalar function's result is the first cell of the first row; an empty result
            // throws here.
            DataRow Tmp = Lib.DataTier.GetTableData(xSql, System.Data.CommandType.Text).Rows[0];
            return Tmp[0].ToString();
        }

        private void tbAleki_Enter(object sender, EventArgs e)
        {
            // Entering this control commits the header edit and, in edit mode, tries to leave edit
            // mode.
            this.Navigator.EndEdit();
            if (this.Navigator.Editable == false)
                return;

            this.Validate();

            CancelEventArgs ee = new CancelEventArgs();
            Lib.Datum.SetDVC(this.DVCs, this.bsFactor, ee);
            // A failed validation keeps the navigator in edit mode.
            if (ee.Cancel == true)
                return;
            this.Navigator.Editable = false;
        }

    }
}
