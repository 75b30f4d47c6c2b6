/*
 * Edits one overhead cost-sharing record: a header with dates and comments, a grid of account rows
 * that each carry an amount to share, and a grid of production documents under the selected
 * account row. The three grids sit on binding sources chained by relations over one typed dataset,
 * so moving the account row changes which detail rows are shown. The navigator's GetX loads a
 * record. The code pickers fill account rows and their balances, the factor-list dialog adds
 * detail rows, and the split buttons spread each amount over the details in proportion to their
 * pre-sharing cost. DetailsHasChange collects the document ids touched by deletes and
 * registration, and UpdateAction uses it to recompute finished prices after saving, then empties
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using ProductPro.Input.ds.dsProductFactorTableAdapters;
using ProductPro.Input.ds;

namespace ProductPro
{
    public partial class frmProductCostSharing : Lib.frmBase
    {
        /// <summary>
        /// When positive, GetX positions on this key instead of the navigator's current one, and
        /// SetPositionWithKey opens with kind 0 rather than the open state.
        /// </summary>
        private int _xProductCostSharing_Select = -1;
        /// <summary>
        /// Entries are a product factor id followed by a fixed suffix; duplicates are allowed here
        /// and removed with Distinct in UpdateAction.
        /// </summary>
        private List<string> DetailsHasChange = new List<string>();

        public frmProductCostSharing()
        {
            InitializeComponent();
            // All three table adapters get the same organisation connection string, replacing the
            // design-time one set on sqlConnection1.
            spProductCostSharing_SelectTableAdapter.Connection.ConnectionString = spProductCostSharingPrices_SelectTableAdapter.Connection.ConnectionString = spProductCostSharingDetails_SelectTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            // Per-unit shared price is computed in the DataTable, so it updates as xPrice or
            // xAmount change. For example, xPrice 1000 and xAmount 4 give 250, and a null or zero
            // amount gives 0 rather than a division error.
            dsProductCostSharing_Select1.spProductCostSharingDetails_Select.xPriceHasSharedUnitColumn.Expression = "iif(isnull(xAmount,0) = 0, 0 , isnull(xPrice, 0) / xAmount)";
            // Deleted detail rows are recorded so that their documents' finished prices are
            // recalculated on the next save.
            dsProductCostSharing_Select1.spProductCostSharingDetails_Select.RowDeleting += new DataRowChangeEventHandler(spProductCostSharingDetails_Select_RowDeleting);
            Navigator = vshNavigator1;
            Navigator.pdats = pdats;
            Navigator.AfterInsert += delegate { SetSumDetails(); };   // a new sharing shows its own total, not the last one's
            ControlArray = new List<Control>() { tbDate, tbDate1, tbDate2, tbComments, btnReg, dataGridView1 };
            vshDataGridView1.OrderColomns = new List<DataGridViewColumn>() { xCodeDataGridViewTextBoxColumn1, xSharedPriceDataGridViewTextBoxColumn, btnSelectFactor, btnSharePrice };
            string CurDate;
            // Dates are compared as strings; if today falls outside the current period, the period
            // end date is used as the working date.
            if (Lib.Util.xCurPeriodStartDate.CompareTo(Lib.Util.xCurDate) > 0 || Lib.Util.xCurPeriodEndDate.CompareTo(Lib.Util.xCurDate) < 0)
                CurDate = Lib.Util.xCurPeriodEndDate;
            else
                CurDate = Lib.Util.xCurDate;
            // The new header's start date keeps the first five characters of the working date
            // (year and separator) and sets month and day to 01, so the range starts at the
            // beginning of that year.
            dsProductCostSharing_Select1.spProductCostSharing_Select.xFromDateColumn.DefaultValue = CurDate.Substring(0, 5) + "01/01";
            dsProductCostSharing_Select1.spProductCostSharing_Select.xToDateColumn.DefaultValue = CurDate;
            // GetX(i) asks the database for the record count, the position and the key of the
            // record to show, then either starts an insert or reloads the whole record.
            Navigator.GetX = new Lib.vshNavigator.X((int i) =>
            {
                string Curx_ = (Navigator.Curx_ ?? -1).ToString();
                // An explicitly requested key overrides the navigator's current key.
                if (_xProductCostSharing_Select > 0) Curx_ = _xProductCostSharing_Select.ToString();
                string Where = "(xPeriod_ = " + Lib.Util.xCurPeriod_ + ")";
                string Order = "Order by x_";
                string KeyField = "x_";
                Navigator.MaintblName = "tProductCostSharing";
                // The query is restricted to the current period and ordered by x_, so position and
                // count refer to that period only.
                string Command = Navigator.GetfxCommand(Where, Order, i, Curx_, KeyField);
                Navigator.DurringFillPosition = true;
                // The position query is expected to return exactly one row holding xCount, xPos
                // and x_.
                DataRow PosRow = Lib.DataTier.GetTableData(Command, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(PosRow["xCount"].ToString());
                Navigator.Position = int.Parse(PosRow["xPos"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                // In a closed period, update, insert and delete are removed from the user's rights
                // whatever they were before.
                can.CanUpdate = can.CanUpdate & !Lib.Util.xIsClosedPeriod;
                can.CanInsert = can.CanInsert & !Lib.Util.xIsClosedPeriod;
                can.CanDelete = can.CanDelete & !Lib.Util.xIsClosedPeriod;
                Navigator.CanUser = Navigator.CanUser & can;
                // Kind 5 starts a new record instead of loading one.
                if (i == 5)
                {
                    Navigator.btnInsert_Click(null, null);
                }
                else
                {
                    // With no record in this period there is nothing to load, and the current data
                    // stays as it is.
                    if (PosRow["x_"] == DBNull.Value) return;
                    Navigator.Curx_ = int.Parse(PosRow["x_"].ToString());
                    // Children are cleared before their parents, so the relations never hold child
                    // rows without a parent; the fills then run parent first.
                    dsProductCostSharing_Select1.spProductCostSharingDetails_Select.Clear();
                    dsProductCostSharing_Select1.spProductCostSharingPrices_Select.Clear();
                    dsProductCostSharing_Select1.spProductCostSharing_Select.Clear();
                    spProductCostSharing_SelectTableAdapter.Fill(dsProductCostSharing_Select1.spProductCostSharing_Select, Navigator.Curx_);
                    spProductCostSharingPrices_SelectTableAdapter.Fill(dsProductCostSharing_Select1.spProductCostSharingPrices_Select, Navigator.Curx_);
                    // The details are filled for the current header with a fixed first argument of
                    // -2.
                    spProductCostSharingDetails_SelectTableAdapter.Fill(dsProductCostSharing_Select1.spProductCostSharingDetails_Select, -2, Navigator.Curx_);
                    bsProductCostSharing_Select.MoveNext();
                    SetSumDetails();
                }
            });
            if (bsProductCostSharingDetails_Select.List is DataView) bsProductCostSharingDetails_Select.Sort = "x_";   // Mono has no view to sort until a header is loaded
            if (Lib.Util.xIsClosedPeriod) Navigator.EnableEdit = Navigator.EnableEdit && !Lib.Util.xIsClosedPeriod;
            xProductInfoDataGridViewTextBoxColumn.Enability = Components.TextAndButtonAndLabelControl.EnableMode.OnlyButton;
            // The product info column shows only its button, which opens the production document
            // of the current detail row for editing.
            Lib.GUI.SetTextAndButtonAndLabelColumn(xProductInfoDataGridViewTextBoxColumn, false, "مشخصات محصول", 300, Components.CMP.CellKeyPress.NextColumn, 25, new Components.TextAndButtonAndLabelControl.ButtonClick((object o, int r) =>
            {
                Lib.frmBase frm = (Lib.frmBase)Lib.ShowForms.GetForm("frmProductFactorPro", vshNavigator2["xProductFactor_"].ToString());
                frm.xOpenState = OpenState.Edit;
                frm.ShowDialog();
            }));
            Lib.GUI.SetCustomizeColumn(xFullNameDataGridViewTextBoxColumn, true, "نام حساب", Lib.GUI.W150, Components.CMP.CellKeyPress.Ignore);
            // Typing in the code column is validated in vshDataGridView1_CellValidating, and its
            // button goes through OnCodeButtonClick.
            Lib.GUI.SetTextAndButtonColumn(xCodeDataGridViewTextBoxColumn1, false, "کد", Lib.GUI.SZ(10, true), Components.CMP.CellKeyPress.Ignore, 40, new Components.TextAndButtonControl.ButtonClick(OnCodeButtonClick));
            Lib.GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, true, "تعداد تولید", 100);
            Lib.GUI.SetDataGridView(dataGridView1, false, Color.WhiteSmoke);
            vshDataGridView1.RowTemplate.Height = 25;
            dataGridView1.OrderColomns.Add(xPriceDataGridViewTextBoxColumn);
            NvgtrDetails.EnableInsert = NvgtrDetails.EnableDelete = true;
        }

        /// <summary>
        /// Only real deletions are recorded, using the factor id the row held before it was
        /// deleted.
        /// </summary>
        private void spProductCostSharingDetails_Select_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Delete)
                DetailsHasChange.Add(e.Row["xProductFactor_"] + "-*2-*2-2");
        }

        /// <summary>
        /// Lets the user pick an account for one account row, then fills in its name and code and
        /// proposes that account's balance as the amount to share.
        /// </summary>
        private void OnCodeButtonClick(object sender, int RowIndex)
        {
            Accounting.frmCodeListBase frm = Accounting.HesabLib.frmCodeListNew(0, Accounting.frmCodeListBase.WhichList.All);
            if (frm.ShowDialog() == DialogResult.Cancel) return;
            NvgtrDetails["xCode_"] = frm.xCode_.ToString();
            SetCodeNames((int?)frm.xCode_, RowIndex);
            // The remaining balance is read for the current period up to the end date of the
            // range.
            long Remain = Accounting.DataTier.GetCodeRemainTable(frm.xCode_.ToString(), Lib.Util.xCurPeriod_.ToString(), tbDate2.Date).xRemain;
            // A negative balance is proposed as 0, so an account in credit shares nothing by
            // default.
            vshDataGridView1[xSharedPriceDataGridViewTextBoxColumn.Index, RowIndex].Value = Remain > 0 ? Remain : 0;
            bsspProductCostSharingPrices.EndEdit();
        }

        /// <summary>
        /// The nullable overload clears the row's account when Code_ is null. It also copies the
        /// text into an open cell editor, so committing the editor does not write old text back
        /// over the new value.
        /// </summary>
        public void SetCodeNames(int? Code_, int RowIndex)
        {
            int NameIndex = xFullNameDataGridViewTextBoxColumn.Index;
            int CodeIndex = xCodeDataGridViewTextBoxColumn1.Index;
            Accounting.ds.dsAll.spCode_ComboRow CodeRow = null;
            // First throws if the code is not in CodeTable, so a non-null Code_ must be a known
            // account.
            if (Code_.HasValue)
                CodeRow = Accounting.DataTier.CodeTable.First(x => x.xCode_ == Code_);
            if (CodeRow == null)
                NvgtrDetails["xCode_"] = DBNull.Value;
            else
                NvgtrDetails["xCode_"] = CodeRow.xCode_;
            vshDataGridView1[NameIndex, RowIndex].Value = CodeRow == null ? "" : CodeRow.xFullName;
            vshDataGridView1[CodeIndex, RowIndex].Value = CodeRow == null ? "" : CodeRow.xCode;
            if (vshDataGridView1.EditingControl != null)
            {
                if (vshDataGridView1.CurrentCell.ColumnIndex == CodeIndex)
                    vshDataGridView1.EditingControl.Text = CodeRow == null ? "" : CodeRow.xCode;
                else if (vshDataGridView1.CurrentCell.ColumnIndex == NameIndex)
                    vshDataGridView1.EditingControl.Text = CodeRow == null ? "" : CodeRow.xFullName;
            }
            vshDataGridView1.EndEdit();
        }

        /// <summary>
        /// Unlike the nullable overload, this one writes xCode_ to the row at RowIndex through the
        /// binding source rather than through the navigator's current row. It is called with a
        /// plain int, from typed codes and from multi-selection.
        /// </summary>
        public void SetCodeNames(int Code_, int RowIndex)
        {
            Accounting.ds.dsAll.spCode_ComboRow CodeRow = Accounting.DataTier.CodeTable.First(x => x.xCode_ == Code_);
            DataRowView PriceRow = bsspProductCostSharingPrices[RowIndex] as DataRowView;
            // The key goes to the row at RowIndex, which may differ from the current row while the
            // grid is being validated.
            PriceRow["xCode_"] = (int)CodeRow["xCode_"];
            vshDataGridView1[xFullNameDataGridViewTextBoxColumn.Index, RowIndex].Value = CodeRow["xFullName"].ToString();
            vshDataGridView1[xCodeDataGridViewTextBoxColumn1.Index, RowIndex].Value = CodeRow["xCode"].ToString();
            if (vshDataGridView1.EditingControl != null && vshDataGridView1.CurrentCell.ColumnIndex == xCodeDataGridViewTextBoxColumn1.Index)
                (vshDataGridView1.EditingControl as Components.TextAndButtonControl).Text = CodeRow["xCode"].ToString();
            bsProductCostSharingDetails_Select.EndEdit();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // Details are only added through the account toolbar and the factor dialog, not
            // through the details navigator's insert.
            Navigator.EnablePrevious = true;
            vshNavigator2.CanUser.CanInsert = false;
        }

        /// <summary>
        /// Shows the total shared amount of all detail rows loaded in the table, not only those
        /// under the selected account row.
        /// </summary>
        private void SetSumDetails()
        {
            decimal Temp = 0;
            // Deleted rows are skipped because their current values cannot be read, and an xPrice
            // that is null or does not parse counts as 0.
            decimal Sum = dsProductCostSharing_Select1.spProductCostSharingDetails_Select
                .Where(x => x.RowState != DataRowState.Deleted)
                .Select(x => decimal.TryParse(x["xPrice"].ToString(), out Temp) ? Temp : 0)
                .Sum();
            tbSumSharedPrice.Text = Sum.ToString();
        }

        private void vshDataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Pending edits are committed first, so that the checks run by SetDVC see the values the
        /// user typed.
        /// </summary>
        private void vshNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dataGridView1.EndEdit();
            bsProductCostSharingDetails_Select.EndEdit();
            Lib.Datum.SetDVC(DVCs, bsProductCostSharing_Select, e);
            Lib.Datum.SetDVC(DVCs, bsProductCostSharingDetails_Select, e);
            dataGridView1.EndEdit();
            SetRow();
        }

        private void SetRow()
        {
        }

        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {
        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // Header fields and the account grid become read-only whenever the main navigator
            // leaves edit mode.
            tbDate.ReadOnly = tbDate1.ReadOnly = tbDate2.ReadOnly = tbComments.ReadOnly = vshDataGridView1.ReadOnly = !navigator.Editable;
            btnNewCode.Enabled = btnDeleteCostCode.Enabled = btnReg.Enabled = NvgtrDetails.Editable = vshNavigator2.Editable = vshNavigator1.Editable;
            // The year part of the start date stays editable only when the EditDateYear system
            // setting is "1".
            tbDate1.tbYear.ReadOnly = !Navigator.Editable || Lib.Registery.SystemRecord[Lib.Registery.SR.EditDateYear] != "1";
            FocusToFirstControl();
        }

        /// <summary>
        /// Sets defaults for the new header row: the current period, the working date chosen as in
        /// the constructor, and the current user.
        /// </summary>
        private void vshNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dsProductCostSharing_Select1.spProductCostSharing_Select.xPeriod_Column.DefaultValue = Lib.Util.xCurPeriod_;
            tbDate1.tbYear.ReadOnly = Lib.Registery.SystemRecord[Lib.Registery.SR.EditDateYear] != "1";
            string CurDate;
            if (Lib.Util.xCurPeriodStartDate.CompareTo(Lib.Util.xCurDate) > 0 || Lib.Util.xCurPeriodEndDate.CompareTo(Lib.Util.xCurDate) < 0)
                CurDate = Lib.Util.xCurPeriodEndDate;
            else
                CurDate = Lib.Util.xCurDate;
            dsProductCostSharing_Select1.spProductCostSharing_Select.xDateColumn.DefaultValue = CurDate;
            dsProductCostSharing_Select1.spProductCostSharing_Select.xUser_Column.DefaultValue = Lib.Util.xCurUser_;
        }

        /// <summary>
        /// Entering an empty details grid of an editable record inserts a first detail row at once.
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            if (bsProductCostSharing_Select.Current == null) return;
            // dataGridView1_OnKeyInsertPress checks vshNavigator1.Editable again, so both
            // conditions have to hold before a row is inserted.
            if (navigator.Editable && bsProductCostSharingDetails_Select.Count == 0)
            {
                dataGridView1_OnKeyInsertPress(sender, null);
            }
            dataGridView1.CurrentCell = null;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The report gets the current header key only if it declares an x_ parameter.
        /// </summary>
        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FReport.Parameters.FindByName("x_") != null)
                FReport.SetParameterValue("x_", (int)Navigator["x_"]);
        }

        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks a typed account code only while editing and only while a cell editor is open.
        /// </summary>
        private void vshDataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Navigator.Editable) return;
            if (vshDataGridView1.EditingControl == null) return;
            int CodeIndex = xCodeDataGridViewTextBoxColumn1.Index;
            if (e.ColumnIndex == CodeIndex && vshDataGridView1.EditingControl.Text != "")
            {
                var Codes = Accounting.DataTier.CodeTable.Where(x => x.xCode == vshDataGridView1.EditingControl.Text);
                // An unknown code shows an alarm and cancels validation, so focus stays in the
                // cell until the code is corrected or cleared.
                if (Codes.Count() == 0)
                {
                    Lib.MsgLib.Alarm("کد وارد شده صحیح نیست.");
                    e.Cancel = true;
                }
                else
                {
                    // The typed code (xCode) is turned into its key (xCode_) before the name and
                    // key are filled in.
                    SetCodeNames(Codes.First().xCode_, e.RowIndex);
                }
            }
            else if (e.ColumnIndex == CodeIndex && vshDataGridView1.EditingControl.Text == "")
            {
                // An empty code clears both the account key and the displayed name and code.
                NvgtrDetails["xCode_"] = DBNull.Value;
                SetCodeNames((int?)null, e.RowIndex);
            }
        }

        private void dataGridView1_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            if (vshNavigator1.Editable) vshNavigator2.btnInsert_Click(sender, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Chooses the GetX kind: 0 when an explicit key is set, otherwise the open state, except
        /// that a view opening with insert enabled still uses kind 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int Kind = 0;
            if (_xProductCostSharing_Select < 0) Kind = (int)xOpenState;
            if (xOpenState == OpenState.View && Navigator.EnableInsert) Kind = 0;
            Navigator.GetX(Kind);
        }

        public override bool FillAction()
        {
            return true;
        }

        /// <summary>
        /// Saves the header and details. For any command other than Save it also registers the
        /// documents, then recomputes finished prices and store documents for the factors touched.
        /// </summary>
        public override bool UpdateAction(Lib.vshNavigator.CommandKind cmx)
        {
            RemoveEmptyRow();
            dataGridView1.EndEdit();
            tbDate1.Focus();
            bsProductCostSharing_Select.EndEdit();
            bsProductCostSharingDetails_Select.EndEdit();
            // The header table holds the single record loaded by GetX or created by insert.
            var MainRow = dsProductCostSharing_Select1.spProductCostSharing_Select.First();
            // A new header is written before its details, while an existing one is written after
            // them.
            if (MainRow.RowState == DataRowState.Added || MainRow.RowState == DataRowState.Detached)
            {
                spProductCostSharing_SelectTableAdapter.Update(dsProductCostSharing_Select1.spProductCostSharing_Select);
                spProductCostSharingDetails_SelectTableAdapter.Update(dsProductCostSharing_Select1.spProductCostSharingDetails_Select);
            }
            else
            {
                spProductCostSharingDetails_SelectTableAdapter.Update(dsProductCostSharing_Select1.spProductCostSharingDetails_Select);
                spProductCostSharing_SelectTableAdapter.Update(dsProductCostSharing_Select1.spProductCostSharing_Select);
            }
            // Any command other than plain Save runs the registration procedure for this header
            // and marks every detail document as changed.
            if (cmx != Lib.vshNavigator.CommandKind.Save)
            {
                int CurX = 0;
                // If x_ does not parse, the procedure is called with 0.
                int.TryParse(Navigator["x_"].ToString(), out CurX);
                Lib.DataTier.GetTableData("exec [dbo].spProductCostSharing_RegArticle @x_ = " + CurX.ToString(), CommandType.Text);
                foreach (var dr in dsProductCostSharing_Select1.spProductCostSharingDetails_Select)
                {
                    DetailsHasChange.Add(dr.xProductFactor_ + "-*2-*2-2");
                }
            }
            System.Collections.ArrayList ADetailsHasChange = new System.Collections.ArrayList();
            // Distinct removes duplicates, for example from a row that was both deleted and
            // re-added for the same factor.
            ADetailsHasChange.AddRange(DetailsHasChange.Distinct().ToList());
            Lib.ShowForms.ShowFrmLoading(new Action(() =>
            {
                // Fewer than 14 distinct entries are recalculated one by one; from 14 entries on,
                // the whole current period is recalculated instead.
                if (ADetailsHasChange.Count < 14)
                    Accounting.DataTier.CalcProductFinishedPrice(ADetailsHasChange, true);
                else
                    Accounting.DataTier.CalcCurPeriodFinishedPrice();
            }), null, "در حال به روزرسانی بهای تمام شده اسناد تولید");
            Lib.ShowForms.ShowFrmLoading(new Action(Accounting.DataTier.UpdateDepotArticle), null, "در حال به روز رسانی اسناد انبار");
            // The list is emptied only after both recalculations have been started, so a failure
            // before this point keeps the pending entries.
            DetailsHasChange = new List<string>();
            return true;
        }

        private void RemoveEmptyRow()
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one account row for each newly selected account. Codes already present are
        /// excluded: with "12;15" present and "12;20" chosen, only 20 is added.
        /// </summary>
        private void btnNewCode_Click(object sender, EventArgs e)
        {
            bsProductCostSharing_Select.EndEdit();
            var AlreadySelected = string.Join(";", bsspProductCostSharingPrices.List.Cast<DataRowView>().Select(x => x.Row["xCode_"].ToString()));
            Accounting.frmSelectCodes frm = new Accounting.frmSelectCodes(AlreadySelected);
            frm.SelectTafzilCodes = true;
            if (frm.ShowDialog() != DialogResult.OK) return;
            
            foreach (var item in frm.SelectedCodes.Split(';').Where(x=> !AlreadySelected.Split(';').Contains(x)))
            {
                // Splitting an empty string, or a list with a trailing separator, yields ""
                // entries, which are skipped.
                if (item == "") continue;
                NvgtrDetails.btnInsert_Click(sender, e);
                NvgtrDetails["xCode_"] = item;
                SetCodeNames(int.Parse(item), bsspProductCostSharingPrices.Position);
                long Remain = Accounting.DataTier.GetCodeRemainTable(item, Lib.Util.xCurPeriod_.ToString(), tbDate2.Date).xRemain;
                // After an insert the new row is the current position, so its shared amount is set
                // to the account's balance, or 0 when the balance is not positive.
                vshDataGridView1[xSharedPriceDataGridViewTextBoxColumn.Index, bsspProductCostSharingPrices.Position].Value = Remain > 0 ? Remain : 0;
                bsspProductCostSharingPrices.EndEdit();
            }
        }

        private void btnDeleteCode_Click(object sender, EventArgs e)
        {
            // Delete is enabled here first, so the delete click is not blocked by the navigator's
            // own setting.
            NvgtrDetails.EnableDelete = true;
            NvgtrDetails.btnDelete_Click(sender, e);
            SetSumDetails();

        }



        /// <summary>
        /// Handles the two button columns of the account grid: choosing production documents and
        /// splitting the amount.
        /// </summary>
        private void vshDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == btnSelectFactor.Index)
            {
                // Documents can only be chosen for a header that has already been saved and has a
                // key.
                if ((object)Navigator["x_"] == DBNull.Value) return;
                var TFDRow = (bsspProductCostSharingPrices.Current as DataRowView).Row;
                int DefaultCode_ = 0;
                int.TryParse(NvgtrDetails["xCode_"].ToString() ,out DefaultCode_);
                if (DefaultCode_ == 0)
                {
                    Lib.MsgLib.Alarm("حساب هزینه مشخص نشده است."); return; 
                }
                long ShareSum = 0;
                long.TryParse(NvgtrDetails["xSharedPrice"].ToString(), out ShareSum);
                bsProductCostSharing_Select.EndEdit();
                frmPrdFactorListNotReged frm = new frmPrdFactorListNotReged(dsProductCostSharing_Select1, tbDate1.Date, tbDate2.Date, int.Parse(NvgtrDetails["xCode_"].ToString()), (int)Navigator["x_"]);
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The dialog fills spProductFactorListForCostSharing in this dataset, and only
                // rows marked xIsSelected are used.
                if (!dsProductCostSharing_Select1.spProductFactorListForCostSharing.Any(x => x.xIsSelected)) return;
                bsProductCostSharingDetails_Select.EndEdit();
                foreach (var dr in dsProductCostSharing_Select1.spProductFactorListForCostSharing.Where(x => x.xIsSelected))
                {
                    dsProductFactor.spProductCostSharingDetails_SelectRow dr1;
                    // An existing detail row for the same document is updated in place. Otherwise
                    // the current detail row is reused if it has no document yet, and only then is
                    // a new row added.
                    if (bsProductCostSharingDetails_Select.Cast<DataRowView>().Any(x => x["xProductFactor_"].ToString() == dr.x_.ToString()))
                        dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow)bsProductCostSharingDetails_Select.Cast<DataRowView>().First(x => x["xProductFactor_"].ToString() == dr.x_.ToString()).Row;
                    else
                        if (bsProductCostSharingDetails_Select.Count > 0 && (object)vshNavigator2["xProductFactor_"] == DBNull.Value) dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow) (bsProductCostSharingDetails_Select.Current as DataRowView).Row; else
                            dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow) ((DataRowView)bsProductCostSharingDetails_Select.AddNew()).Row;
                    dr1.xProductInfo = dr.xProductInfo;
                    dr1.xProductPrice = dr.xProductPrice;
                    dr1.xPriceSum = dr.xPriceSum;
                    dr1.xPriceSumNoCost = dr.xPriceSumNoCost;
                    dr1.xAmount = dr.xAmount;
                    dr1.xProductFactor_ = dr.x_;
                    bsProductCostSharingDetails_Select.EndEdit();
                }
            }

            // Splits the row's xSharedPrice over its detail rows in proportion to xPriceSumNoCost,
            // rounding each share and giving the last row the remainder.
            if (e.ColumnIndex == btnSharePrice.Index)
            {
                long SarShareSum = 0;
                long.TryParse(NvgtrDetails["xSharedPrice"].ToString(), out SarShareSum);
                int DefaultCode_ = 0;
                int.TryParse(NvgtrDetails["xCode_"].ToString(), out DefaultCode_);
                
                // The details binding source holds only the children of the current account row.
                IEnumerable<DataRow> drs = bsProductCostSharingDetails_Select.List.Cast<DataRowView>().Select(x => x.Row);
                long Temp = 0;
                long Sum = drs.Sum(x => long.TryParse(x["xPriceSumNoCost"].ToString(), out Temp) ? Temp : 0);
                long SumSharedPrice = 0, Temp1;
                foreach (var item in drs)
                {
                    // The remainder makes the shares add up exactly: 100 over costs 1, 1, 1 gives
                    // 33, 33, then 100-66 = 34. When Sum is 0, every row but the last gets 0 and
                    // the last gets everything.
                    if (item == drs.Last())
                        item["xPrice"] = SarShareSum - SumSharedPrice;
                    else
                        item["xPrice"] = Sum == 0 ? 0 : (long)(Math.Round((decimal)(long.TryParse(item["xPriceSumNoCost"].ToString(), out Temp1) ? Temp1 : 0) * (
                            (decimal)SarShareSum / (decimal)Sum),0));
                    SumSharedPrice += (long)item["xPrice"];
                }
                SetSumDetails();
            }
        }


        /// <summary>
        /// Opens the detail row's production document in one of two forms, chosen by the
        /// ShowOldProduct_ setting: "1" selects frmProductFactorPro.
        /// </summary>
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((object)vshNavigator2["xProductFactor_"] != DBNull.Value)
            {
                string xFactor_ = vshNavigator2["xProductFactor_"].ToString();
                Lib.frmBase frm = (Lib.frmBase)Lib.ShowForms.GetForm(Lib.Registery.SystemRecord[Lib.Registery.SR.ShowOldProduct_] != "1" ? "frmProductFactor" : "frmProductFactorPro", xFactor_.ToString());
                frm.xOpenState = OpenState.Edit;
                frm.ShowDialog();
            }
        }

        private void btnRegFactorForAllCode_Click(object sender, EventArgs e)
        {
            if ((object)Navigator["x_"] == DBNull.Value) return;
            bsProductCostSharing_Select.EndEdit();
            // The current account row's code, or 0 when it has none or there is no row, scopes the
            // list's earlier shares; the documents still go to every account row with a code.
            int CurCode_ = 0;
            int.TryParse(NvgtrDetails["xCode_"].ToString(), out CurCode_);
            frmPrdFactorListNotReged frm = new frmPrdFactorListNotReged(dsProductCostSharing_Select1, tbDate1.Date, tbDate2.Date, CurCode_, (int)Navigator["x_"]);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!dsProductCostSharing_Select1.spProductFactorListForCostSharing.Any(x => x.xIsSelected)) return;
            bsProductCostSharingDetails_Select.EndEdit();
            // The selected account row is remembered and restored at the end, because the loop
            // moves the position.
            int CurrentPos = bsspProductCostSharingPrices.Position;
            for (int i = 0; i < bsspProductCostSharingPrices.List.Count; i++)
            {
                var TFDRow = (bsspProductCostSharingPrices.List[i] as DataRowView).Row;
                // Moving the position switches the chained details binding source to this account
                // row's children.
                bsspProductCostSharingPrices.Position = i;
                int DefaultCode_ = 0;
                int.TryParse(TFDRow["xCode_"].ToString(), out DefaultCode_);
                // Account rows without a code are skipped and receive no documents.
                if (DefaultCode_ == 0) continue;
 
                long ShareSum = 0;
                long.TryParse(TFDRow["xSharedPrice"].ToString(), out ShareSum);
                // Each chosen document is added to, or updated in, every coded account row with
                // the same reuse rules as a single selection.
                foreach (var dr in dsProductCostSharing_Select1.spProductFactorListForCostSharing.Where(x => x.xIsSelected))
                {
                    dsProductFactor.spProductCostSharingDetails_SelectRow dr1;
                    if (bsProductCostSharingDetails_Select.Cast<DataRowView>().Any(x => x["xProductFactor_"].ToString() == dr.x_.ToString()))
                        dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow)bsProductCostSharingDetails_Select.Cast<DataRowView>().First(x => x["xProductFactor_"].ToString() == dr.x_.ToString()).Row;
                        else
                    if (bsProductCostSharingDetails_Select.Count > 0 && (object)vshNavigator2["xProductFactor_"] == DBNull.Value) dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow)(bsProductCostSharingDetails_Select.Current as DataRowView).Row; else
                            dr1 = (dsProductFactor.spProductCostSharingDetails_SelectRow)((DataRowView)bsProductCostSharingDetails_Select.AddNew()).Row;
                    dr1.xProductInfo = dr.xProductInfo;
                    dr1.xProductPrice = dr.xProductPrice;
                    dr1.xPriceSum = dr.xPriceSum;
                    dr1.xPriceSumNoCost = dr.xPriceSumNoCost;
                    dr1.xAmount = dr.xAmount;
                    dr1.xProductFactor_ = dr.x_;
                    bsProductCostSharingDetails_Select.EndEdit();
                }
            }
            bsspProductCostSharingPrices.Position = CurrentPos;

        }

        /// <summary>
        /// Splits every account row's amount over its own detail rows, moving to each row in turn
        /// so the details binding source shows its children.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            int CurrentPos = bsspProductCostSharingPrices.Position;
            for (int i = 0; i < bsspProductCostSharingPrices.List.Count; i++)
            {
                var TFDRow = (bsspProductCostSharingPrices.List[i] as DataRowView).Row;
                bsspProductCostSharingPrices.Position = i;
                long ShareSum = 0;
                long.TryParse(TFDRow["xSharedPrice"].ToString(), out ShareSum);
                int DefaultCode_ = 0;
                int.TryParse(TFDRow["xCode_"].ToString(), out DefaultCode_);
                
                IEnumerable<DataRow> drs = bsProductCostSharingDetails_Select.List.Cast<DataRowView>().Select(x => x.Row);
                long Temp = 0;
                long Sum = drs.Sum(x => long.TryParse(x["xPriceSumNoCost"].ToString(), out Temp) ? Temp : 0);
                long SumSharedPrice = 0 ,Temp1;
                foreach (var item in drs)
                {
                    // Shares are truncated here, not rounded, and the last row takes the
                    // remainder: 100 over costs 2 and 1 gives 66, then 34.
                    if (item == drs.Last())
                        item["xPrice"] = ShareSum - SumSharedPrice;
                    else
                        item["xPrice"] = Sum == 0 ? 0 : (long)((decimal)(long.TryParse(item["xPriceSumNoCost"].ToString(), out Temp1) ? Temp1 : 0) * (
                            (decimal)ShareSum / (decimal)Sum));
                    SumSharedPrice += (long)item["xPrice"];
                }
                // The displayed total is refreshed after each account row's split.
                SetSumDetails();
            }
            bsspProductCostSharingPrices.Position = CurrentPos;

        }



    }
}
