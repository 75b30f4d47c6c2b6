/*
 * Runs a master-detail screen for production-plan deficit records. Navigator.GetX, set in the
 * constructor, finds the master record for a navigation command and reloads three tables for it:
 * master, product lines and deficit details. Product lines are entered in dataGridView1, either by
 * typing a code that dataGridView1_CellValidating looks up in spProduct_Combo, or by picking one
 * in the '+' dialog. CalcDeficit drops lines with no code, saves, and asks the details adapter to
 * compute the deficit rows shown in vshDataGridView1. FillAction points every adapter at the
 * shared connection string and loads the product and user lookups; UpdateAction writes the edits
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib.Permission;
using static Lib.Datum;
using System.Data;
using System.Data.SqlClient;
using Lib;
using tl = ProductPro.Properties.Resources;
using Components;
using static Lib.GeneralMenu;

namespace ProductPro
{
    public partial class frmProductDetailsDeficit : Lib.frmBase
    {
        /// <summary>
        /// Read by GetX and SetPositionWithKey: a positive value replaces the navigator's current
        /// id as the key GetX positions on, and -2 makes SetPositionWithKey pass the form's open
        /// state as the command.
        /// </summary>
        int xCurFactor_ = -1;
        public frmProductDetailsDeficit()
        {
            InitializeComponent();

            Navigator = nvgtrMaster;
            Navigator.pdats = pdats;

            ControlArray = new List<Control>() { tbDate, cmxPrdDepot, dataGridView1 };

            #region Column Purposes
            GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, true, "نام کالا", 250);
            // The code column's button runs the same handler as the '+' key, passing a null sender
            // and a '+' key event.
            GUI.SetTextAndButtonColumn(xMatterCodeDataGridViewTextBoxColumn, false, "کالا", 250, Components.CMP.CellKeyPress.CharIntSlashRemove, 25, (o, r) => DataGridView1_OnKeyPlusPress(null, new KeyPressEventArgs('+')));
            GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "واحد", Lib.GUI.W050);
            dataGridView1.OrderColomns = new List<DataGridViewColumn>() { xMatterCodeDataGridViewTextBoxColumn, xCount };
            GUI.SetDataGridView(dataGridView1, true, System.Drawing.Color.WhiteSmoke);
            GUI.SetAmountColumn(xCount, false, "تعداد", Lib.GUI.W050);

            GUI.SetAmountColumn(xAmountRemainDataGridViewTextBoxColumn, false, "موجودی", Lib.GUI.W050);
            GUI.SetAmountColumn(xTotalAmountRemDataGridViewTextBoxColumn, false, "موجودی کل", Lib.GUI.W050);
            GUI.SetAmountColumn(xDeficitDataGridViewTextBoxColumn, false, "کسری", Lib.GUI.W050);
            GUI.SetAmountColumn(xOrderPointDataGridViewTextBoxColumn, false, "نقطه سفارش", Lib.GUI.W050);
            GUI.SetAmountColumn(xConsume, false, "مورد نیاز", Lib.GUI.W050);
            GUI.SetDataGridView(vshDataGridView1, true, System.Drawing.Color.AntiqueWhite);
            #endregion

            can = new CanUser(true, true, true, true, true);
            // Ctrl+S is bound to CalcDeficit, so the shortcut saves and also recalculates the
            // deficit details.
            PrivateShortcuts = new List<mnItem>() { new mnItem("تعویض مبلغ روی اقلام", CalcDeficit, Keys.Control | Keys.S, Enablity.AllyIfHasData) };

            // i is the navigation command passed to GetfxCommand. When no record is current, px is
            // "-1"; a px of "-2" with command 0 is turned into command 2.
            Navigator.GetX = delegate(int i)
            {
                string px = Navigator.Curx_ == null ? "-1" : Navigator.Curx_.ToString();
                if (xCurFactor_ > 0) px = xCurFactor_.ToString();
                if (px == "-2" && i == 0) i = 2;

                // Only records of the current period are counted and navigated.
                string headerCriteria = " xPeriod_ = " + Util.xCurPeriod_;

                // Anchor value for the current sort column taken from the current row: an empty
                // string when sorting by x_, the quoted date for xDate, the number for xNo, and
                // empty for any other column.
                string orderbyX =
                    Navigator.Sort == "x_" ? "" :
                    Navigator.Sort == "xDate" ? "'" + Navigator["xDate"] + "'" :
                    Navigator.Sort == "xNo" ? Navigator["xNo"].ToString() : "";

                bool noSort = Navigator.Sort == "1=1";

                // x_ is added as a tiebreaker so rows with equal sort keys keep a fixed order. For
                // example, a null or empty Sort gives "Order by x_", "x_" gives "Order by x_", and
                // "xNo" gives "Order by xNo, x_".
                string orderByX = "Order by " + ((Navigator.Sort ?? "") == "" ? "x_" : Navigator.Sort == "x_" ? Navigator.Sort : Navigator.Sort + ", x_");

                Navigator.MaintblName = "tProductDeficit";
                string q = Navigator.GetfxCommand(headerCriteria, orderByX, i, px, orderbyX);
                Navigator.DurringFillPosition = true;
                // The query is read as a single row carrying xCount, xPos and x_. Count and
                // position are updated before any data is loaded.
                DataRow r = DataTier.GetTableData(q, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(r["xCount"].ToString());
                Navigator.Position = int.Parse(r["xPos"].ToString());

                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                // Command 5 only starts an insert and leaves the loaded tables as they are.
                if (i == 5)
                {
                    Navigator.btnInsert_Click(null, null);
                }
                else
                {
                    // An x_ of null means there is no record to show, so the tables are not
                    // cleared or refilled.
                    if (r["x_"] == DBNull.Value) return;
                    Navigator.Curx_ = int.Parse(r["x_"].ToString());

                    // Child tables are cleared before the master because the dataset relates them.
                    // Clearing a parent that still has child rows can fail while the relation's
                    // constraint is enforced. Refilling goes the other way, master first, so each
                    // child row has its parent.
                    dsProductDetailsDeficit1.spProductDeficitDetails_Select.Clear();
                    dsProductDetailsDeficit1.sptProductDeficitProducts_Select.Clear();
                    dsProductDetailsDeficit1.spProductDeficit_Select.Clear();

                    spProductDeficit_SelectTableAdapter.Fill(dsProductDetailsDeficit1.spProductDeficit_Select, Navigator.Curx_);
                    sptProductDeficitProducts_SelectTableAdapter.Fill(dsProductDetailsDeficit1.sptProductDeficitProducts_Select, Navigator.Curx_, -2);
                    spProductDeficitDetails_SelectTableAdapter.Fill(dsProductDetailsDeficit1.spProductDeficitDetails_Select, Navigator.Curx_);
                }
            };

        }

        void ClearDetails(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// New product lines may be added, and the date box starts on the current working date.
        /// </summary>
        void frmUser_Load(object sender, EventArgs e)
        {
            nvgtrPrds.EnableInsert = true;
            tbDate.Date = Util.xCurDate;
        }

        /// <summary>
        /// Also wired to nvgtrPrds, but the read-only state of the date, depot and grid always
        /// follows nvgtrMaster.Editable.
        /// </summary>
        private void nvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {
            tbDate.Focus();
            tbDate.ReadOnly = cmxPrdDepot.ReadOnly = dataGridView1.ReadOnly = !nvgtrMaster.Editable;
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
        }

        private void dgvRequest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only in the code column, only in edit mode, and only when a product line is
        /// current. A cancelled dialog changes nothing.
        /// </summary>
        private void DataGridView1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (dataGridView1.CurrentCell.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index) return;
            if (Navigator.Editable && bsProductDeficitProducts_Select.Current != null)
            {
                Dictionary<string, string> dictCol = new Dictionary<string, string>();
                dictCol.Add("xMatterCode", "کد");
                dictCol.Add("xMatterName", "نام محصول");
                frmDialog fd = new frmDialog(bsProductCombo, dictCol, "x_", "انتخاب محصول", () => { }, "frmProduct", new int[] { 100, 400 });

                if (fd.ShowDialog() == DialogResult.Cancel) return;
                // The product and matter keys are written into the current line's row, and the
                // display cells are filled from the selected combo row.
                nvgtrPrds["xProduct_"] = fd.SelectedRow["x_"];
                nvgtrPrds["xMatter_"] = fd.SelectedRow["xMatter_"];

                int currentRowIndex = dataGridView1.CurrentRow.Index;
                string xMatterCode1 = dataGridView1[xMatterCodeDataGridViewTextBoxColumn.Index, currentRowIndex].Value.ToString();
                dataGridView1[xMatterNameDataGridViewTextBoxColumn.Index, currentRowIndex].Value = fd.SelectedRow["xMatterName"].ToString();
                dataGridView1[xUnitNameDataGridViewTextBoxColumn.Index, currentRowIndex].Value = fd.SelectedRow["xUnit_Name"].ToString();
                // When the code cell's editor is open, its text is set too, so the open editor
                // shows the chosen code.
                if (dataGridView1.EditingControl != null && dataGridView1.CurrentCell.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
                    dataGridView1.EditingControl.Text = fd.SelectedRow["xMatterCode"].ToString();
                dataGridView1[xMatterCodeDataGridViewTextBoxColumn.Index, currentRowIndex].Value = fd.SelectedRow["xMatterCode"].ToString();
                // Commits the line's changes to its DataRow.
                bsProductDeficitProducts_Select.EndEdit();
            }
        }

        public override bool FillAction()
        {
            // All seven adapters are pointed at the connection string returned by
            // Organ.GetConnectionStr, replacing the connection set in the designer.
            secUser_ComboTableAdapter.Connection.ConnectionString =
                spProductDeficit_SelectTableAdapter.Connection.ConnectionString =
                sptProductDeficitProducts_SelectTableAdapter.Connection.ConnectionString =
                spProductDeficitDetails_SelectTableAdapter.Connection.ConnectionString =
                spProduct_ComboTableAdapter.Connection.ConnectionString =
                spProductDetailsDeficitTableAdapter.Connection.ConnectionString =
                spMatter_ComboTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();

            // Loads the product list used for code lookup and the '+' dialog, and the user list
            // that fills the creator and editor boxes.
            spProduct_ComboTableAdapter.Fill(dsProductDetailsDeficit1.spProduct_Combo, 0, 0);

            secUser_ComboTableAdapter.Fill(dsProductDetailsDeficit1.SecUser_Combo, 0, 0);

            return true;
        }

        /// <summary>
        /// When the master is in edit mode, entering an empty product grid starts the first line at
        /// once. The master's pending edits are committed before the child insert.
        /// </summary>
        private void DataGridView1_Enter(object sender, EventArgs e)
        {
            if (!nvgtrMaster.Editable) return;

            if (bsProductDeficitProducts_Select.Count < 1 && nvgtrPrds.EnableInsert)
            {
                Navigator.EndEdit();
                nvgtrPrds.btnInsert_Click(sender, e);
            }
        }

        private void mslDatagrid1_Enter(object sender, EventArgs e)
        {

        }

        private void nvgtrMaster_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        void CalcDeficit(object sender, EventArgs e)
        {
            // Rows with an empty code are first collected and only then removed, so the removals
            // don't shift the indexes being scanned. A row whose Index is -1 is no longer in the
            // grid and is skipped.
            System.Collections.ArrayList rws = new System.Collections.ArrayList();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1[xMatterCodeDataGridViewTextBoxColumn.Index, i].Value.ToString() == "")
                    rws.Add(dataGridView1.Rows[i]);
            }

            foreach (DataGridViewRow row in rws)
            {
                if (row.Index > -1)
                    dataGridView1.Rows.Remove(row);
            }

            // The calculation receives only the master id and no grid rows, so pending edits are
            // saved first.
            nvgtrMaster.GuarantySave();
            spProductDeficitDetails_SelectTableAdapter.spProductDeficitDetails_Calc(dsProductDetailsDeficit1.spProductDeficitDetails_Select, (int)nvgtrMaster["x_"]);
        }

        protected override void SetPositionWithKey()
        {
            // The default command is 0. A -2 in xCurFactor_ uses the open state instead, but
            // HasChild with insert enabled forces 0 again.
            int opn = 0;
            if (xCurFactor_ == -2) opn = (int)xOpenState;

            if (this.xOpenState == OpenState.HasChild && Navigator.EnableInsert) opn = 0;
            Navigator.GetX(opn);
        }

        public override bool UpdateAction(vshNavigator.CommandKind command)
        {
            // Pending master edits are pushed into the table before any adapter update.
            bsProductDeficit_Select.EndEdit();

            // Save writes the master table and then the product lines; any other command updates
            // only the master table.
            if (command == vshNavigator.CommandKind.Save)
            {
                spProductDeficit_SelectTableAdapter.Update(dsProductDetailsDeficit1.spProductDeficit_Select);
                sptProductDeficitProducts_SelectTableAdapter.Update(dsProductDetailsDeficit1.sptProductDeficitProducts_Select);
            }
            else
                spProductDeficit_SelectTableAdapter.Update(dsProductDetailsDeficit1.spProductDeficit_Select);

            return true;
        }

        private void nvgtrMaster_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // New master rows default to the current period, and to the current user as both
            // creator and editor.
            dsProductDetailsDeficit1.spProductDeficit_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            dsProductDetailsDeficit1.spProductDeficit_Select.xUser_Creator_Column.DefaultValue = 
                dsProductDetailsDeficit1.spProductDeficit_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;

            string d1 = Util.xCurDate;
            // The dates are compared as strings. If the current date lies outside the period, on
            // either side, the period end date is used; otherwise the current date is used.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
                d1 = Util.xCurPeriodEndDate; else d1 = Util.xCurDate;

            dsProductDetailsDeficit1.spProductDeficit_Select.xDateColumn.DefaultValue = d1;
            // The year part of the date box is locked for the new record.
            tbDate.tbYear.ReadOnly = true;
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs only in edit mode with an open editor. Every other case passes validation
            // unchanged.
            if (!Navigator.Editable) return;
            if (dataGridView1.EditingControl == null)
                return;

            DataRow currentRow = (bsProductDeficitProducts_Select[e.RowIndex] as DataRowView).Row;

           
            if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
            {
                int MatterId1 = -1;
                // If the row's matter key does not parse, MatterId1 stays -1, so any product that
                // is found counts as a change.
                int.TryParse(nvgtrPrds["xMatter_"].ToString(), out MatterId1);

                DataRow[] rwsCmb = null;
                string MatterCode = "";
                if (e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index)
                    MatterCode = nvgtrPrds["xMatterCode"].ToString();
                else 
                    MatterCode = (((dataGridView1.EditingControl as vshDataGridViewTextAndButtonEditingControl)).textbox1.Text);

                // Single quotes are doubled so the typed code stays one literal inside the
                // DataTable.Select filter.
                rwsCmb = dsProductDetailsDeficit1.spProduct_Combo.Select("xMatterCode = '" + MatterCode.Replace("'", "''") + "'");

                // An empty code is accepted. A non-empty code with no match raises an alarm and
                // cancels, keeping focus in the cell.
                if (rwsCmb.Length < 1)
                {
                    if (MatterCode != "")
                    {
                        Lib.MsgLib.Alarm("کد کالای وارد شده وجود ندارد.");
                        e.Cancel = true;
                    }
                }
                else
                {
                    object Matter_1 = rwsCmb[0]["xMatter_"];
                    // Keys, name, unit and normalized code are rewritten only when the found
                    // matter differs from the one already on the row.
                    if (MatterId1 != (int)Matter_1)
                    {
                        nvgtrPrds["xMatter_"] = Matter_1;
                        nvgtrPrds["xProduct_"] = rwsCmb[0]["x_"];
                        dataGridView1[xMatterNameDataGridViewTextBoxColumn.Index, e.RowIndex].Value = rwsCmb[0]["xMatterName"].ToString();
                        dataGridView1[xUnitNameDataGridViewTextBoxColumn.Index, e.RowIndex].Value = rwsCmb[0]["xUnit_Name"].ToString(); ;
                        dataGridView1[xMatterCodeDataGridViewTextBoxColumn.Index, e.RowIndex].Value = rwsCmb[0]["xMatterCode"].ToString();
                        MatterId1 = (int)Matter_1;
                    }
                }
            }
        }

        private void vshDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every cell in the deficit column is tinted light red (255, 200, 200) as it is
            // formatted.
            if (e.ColumnIndex == xDeficitDataGridViewTextBoxColumn.Index)
                vshDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
        }
    }
}
