/*
 * Edits a master record (a date and a contractor) together with detail rows that pair an item code
 * with a buy price. The master navigator's GetX delegate asks the database for the record count,
 * the position and the key to show, then reloads the master and detail tables for that key into
 * dsMatter. Turning on edit mode makes the controls writable and opens the details for editing.
 * While editing, cell validation and the '+' picker resolve a typed code or barcode to a row of
 * spMatter_Combo, reloading that row with RefreshMatter and copying its name and unit with
 * SetNames. UpdateAction writes both tables back through their table adapters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using Accounting;

namespace ProductPro
{
    public partial class frmContractorBuyPrice : Lib.frmBase
    {
        
        /// <summary>
        /// Wires the master navigator, the focus order, the detail columns and the record-loading
        /// delegate that every navigation step calls.
        /// </summary>
        public frmContractorBuyPrice()
        {
            InitializeComponent();

            // Navigator has to be assigned first, because the next line reads it.
            Navigator = nvgtrMaster;
            Navigator.pdats = pdats;

            ControlArray = new List<Control>
            {
                tbFromDate,
                cmxFactorCode,
                dgDetails
            };

            
            Lib.GUI.SetDataGridView(dgDetails, false, Color.GhostWhite);
            // NavigateOrderColumns steps through these columns, so after an item is picked the
            // cursor moves from the code cell to the price cell.
            dgDetails.OrderColomns = new List<DataGridViewColumn>
                                             {
                                                 xMatterCodeDataGridViewTextBoxColumn,
                                                 xBuyPriceDataGridViewTextBoxColumn,
                                                                                             };
            // The column's button delegate calls the '+' handler with a non-null event argument,
            // so clicking the cell button opens the same item list as pressing '+'.
            Lib.GUI.SetTextAndButtonColumn(xMatterCodeDataGridViewTextBoxColumn, false, "كد كالا",
                                 Lib.GUI.SZ(13, true), Components.CMP.CellKeyPress.Code,
                                 25, delegate(object o, int r)
                                  {
                                      dgDetails_OnKeyPlusPress(null, new KeyPressEventArgs('+'));

                                  }
                                 );
            Lib.GUI.SetPriceColumn(xBuyPriceDataGridViewTextBoxColumn, false, "مبلغ خرید");
            
            PrivateShortcuts = new List<Lib.GeneralMenu.mnItem>();

            // i is the navigation command passed to GetfxCommand; 5 starts a new record instead of
            // loading one. The key string comes from Navigator.Curx_, or -1 when that is null, and
            // a positive xCurFactor_ overrides it. For example, Curx_ = null with xCurFactor_ = -1
            // gives "-1".
            Navigator.GetX = (i) =>
            {
                string CurFactorx_ = (Navigator.Curx_ ?? -1).ToString();
                if (xCurFactor_ > 0)
                    CurFactorx_ = xCurFactor_.ToString();
                // A "-2" key combined with command 0 is sent as command 2.
                if ((CurFactorx_ == "-2") && (i == 0)) i = 2;
                // Sortx carries the current record's value of the sort column so the query can
                // place the next record. Sort "xDate" sends the date in quotes, "xNo" sends the
                // number, and "x_" or any other column sends an empty string.
                string Sortx = Navigator.Sort == "x_" ? "" :
                               Navigator.Sort == "xDate" ? "'" + Navigator["xDate"] + "'" :
                               Navigator.Sort == "xNo" ? Navigator["xNo"].ToString() : "";
                // x_ always ends the ordering as a tie-breaker: Sort "xNo" gives "Order by xNo,
                // x_", while null, "" or "x_" gives "Order by x_".
                string OrderBy = @"Order by " + ((Navigator.Sort ?? "") == "" ? "x_"
                                                      : Navigator.Sort == "x_" ? Navigator.Sort
                                                      : Navigator.Sort + ", x_");
                Navigator.MaintblName = "tContractorBuyPrice";
                string Command =
                    Navigator.GetfxCommand("", OrderBy, i, CurFactorx_, Sortx);

                Navigator.DurringFillPosition = true;
                // The first row returned carries xCount, xPos and the x_ key of the record to
                // show.
                DataRow dr = Lib.DataTier.GetTableData(Command, CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(dr["xCount"].ToString());
                Navigator.Position = int.Parse(dr["xPos"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                if (i == 5)
                {
                    Navigator.btnInsert_Click(null, null);

                   
                }
                else
                {
                    // A null key means no record matches; count and position are already updated,
                    // but the loaded data is left as it is.
                    if (dr["x_"] == DBNull.Value) return;
                    Navigator.Curx_ = int.Parse(dr["x_"].ToString());

                    // The detail table is cleared before the master table, so no child rows are
                    // left referring to master rows that are being removed.
                    dsMatter.spContractorBuyPriceDetails_Select.Clear();
                    dsMatter.spContractorBuyPrice_Select.Clear();
                    spContractorBuyPrice_SelectTableAdapter.Connection.ConnectionString =
                        spContractorBuyPriceDetails_SelectTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
                    spContractorBuyPrice_SelectTableAdapter.Fill(dsMatter.spContractorBuyPrice_Select, Navigator.Curx_.Value);
                    spContractorBuyPriceDetails_SelectTableAdapter.Fill(dsMatter.spContractorBuyPriceDetails_Select, Navigator.Curx_.Value);
                 
                }
            };


            // Grants all five permission flags to this form.
            can = new Lib.Permission.CanUser(true, true,true, true, true);
        }

        private void ClearDetails(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Defaults the date box to the current date and points the filter bar at the detail
        /// navigator, filtering on the item code column.
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            tbFromDate.Date = Lib.Util.xCurDate;
            filterView1.Navigator = nvgtrDetails;
            filterView1.Enabled = true;
            filterView1.FilterColoumn = "xMatterCode";
        }

        /// <summary>
        /// EndEdit on both binding sources pushes pending grid and control edits into the DataRows
        /// before saving. The Update command saves only the master table; every other command saves
        /// the master first and then the details, so detail rows are sent after their parent row.
        /// </summary>
        public override bool UpdateAction(Lib.vshNavigator.CommandKind command)
        {
            bsDetails.EndEdit();
            bsMaster.EndEdit();
            switch (command)
            {
                case Lib.vshNavigator.CommandKind.Update:
                    spContractorBuyPrice_SelectTableAdapter.Update(dsMatter.spContractorBuyPrice_Select);
                    break;
                default:
                    spContractorBuyPrice_SelectTableAdapter.Update(dsMatter.spContractorBuyPrice_Select);
                    spContractorBuyPriceDetails_SelectTableAdapter.Update(dsMatter.spContractorBuyPriceDetails_Select);
                    break;
            }

            return true;
        }

        /// <summary>
        /// A left double-click on a row header is forwarded as an Enter key press.
        /// </summary>
        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dgvRequest_OnKeyEnterPress(sender, new KeyPressEventArgs('\r'));
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
        }

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
       

        private void btnShow_Click(object sender, EventArgs e)
        {
        }

        private void dgvRequest_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Chooses the GetX command: 0 by default, the numeric value of xOpenState when xCurFactor_
        /// is -2, and back to 0 when the form opens as New with insert enabled. For example,
        /// xCurFactor_ = -2 opened as New with EnableInsert gives 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int OP = 0;
            if (xCurFactor_ == -2) OP = (int)xOpenState;
            if (this.xOpenState == OpenState.New && Navigator.EnableInsert)
                OP = 0;
            Navigator.GetX(OP);
        }

        private void nvgtrMaster_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // New master rows take the current date through the column default.
            dsMatter.spContractorBuyPrice_Select.xDateColumn.DefaultValue = Lib.Util.xCurDate;
        }

        /// <summary>
        /// Points all three table adapters at the current organization's connection string before
        /// any data is filled.
        /// </summary>
        public override bool FillAction()
        {
            spContractorBuyPrice_SelectTableAdapter.Connection.ConnectionString =
            spContractorBuyPriceDetails_SelectTableAdapter.Connection.ConnectionString =
            spMatter_ComboTableAdapter.Connection.ConnectionString =
                Lib.Datum.Organ.GetConnectionStr();
            return true;
        }

        /// <summary>
        /// Drops detail rows with a blank item code before the navigator switches edit mode.
        /// </summary>
        private void nvgtrMaster_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RemoveEmptyRow(dgDetails);
            RemoveEmptyRow(dgDetails);
        }

        /// <summary>
        /// Rows are collected first and removed afterwards, because removing a row while looping by
        /// index would shift the later indexes. Index &gt; -1 skips rows that are no longer in the
        /// grid. A row counts as empty only when its code text is "".
        /// </summary>
        private void RemoveEmptyRow(Components.vshDataGridView dg)
        {
            ArrayList List = new ArrayList();
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                if (dg[xMatterCodeDataGridViewTextBoxColumn.Index, i].Value.ToString() == "")
                    List.Add(dg.Rows[i]);
            }
            foreach (DataGridViewRow item in List)
            {
                if (item.Index > -1)
                    dg.Rows.Remove(item);
            }
        }

        /// <summary>
        /// Every editable control, and the detail navigator, follows the master navigator's
        /// Editable flag, so the grid cannot be edited in view mode.
        /// </summary>
        private void nvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {
            FocusToFirstControl();
            cmxFactorCode.ReadOnly = tbFromDate.ReadOnly = dgDetails.ReadOnly = !nvgtrMaster.Editable;
            nvgtrDetails.Editable = nvgtrMaster.Editable;
        }

        /// <summary>
        /// Commits the cell being edited and the navigator's pending edit, so a value still in an
        /// editor reaches the dataset before saving.
        /// </summary>
        private void nvgtrMaster_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dgDetails.EndEdit();
            Navigator.EndEdit();
        }

        private void chbBySellPriceType_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only on the code column, in edit mode, with a current master row. The item list
        /// opens on the row's current item key, or -1 when it is null.
        /// </summary>
        private void dgDetails_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {

            if (dgDetails.CurrentCell.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index )
                if (Navigator.Editable)
                    if (bsMaster.Current != null)
                    {
                        int Matterx_ = int.Parse((object)nvgtrDetails["xMatter_"] == DBNull.Value ? "-1" : nvgtrDetails["xMatter_"].ToString());
                        frmMatterList frm = new frmMatterList(Matterx_);

                        frm.LoadedInFactor = true;
                        frm.OpenToInsertMatter = true;
                        // On cancel the editor tag is cleared and the key press is marked handled,
                        // so the '+' is not typed into the cell.
                        if (frm.ShowDialog() == DialogResult.Cancel)
                        {
                            dgDetails.EditingControl.Tag = "";
                            if (e != null)
                                e.Handled = true;
                        }
                        else
                        {

                            // The chosen key is reloaded into spMatter_Combo first, so SetNames
                            // can find it. The row is then committed, and the cursor moves on to
                            // the price column.
                            RefreshMatter(Accounting.frmMatterList._xMatter);
                            if (Accounting.frmMatterList._xMatter.ToString() != "")
                                nvgtrDetails["xMatter_"] = Accounting.frmMatterList._xMatter.ToString();

                            SetNames(dgDetails, nvgtrDetails["xMatter_"].ToString(), dgDetails.CurrentRow.Index);
                            bsDetails.EndEdit();
                            bsMaster.EndEdit();
                            dgDetails.NavigateOrderColumns();
                        }
                    }
        }

        /// <summary>
        /// Finds the spMatter_Combo row whose x_ text equals xMatter_ and copies its name, code and
        /// unit into the given grid row.
        /// </summary>
        public void SetNames(Components.vshDataGridView curGrid, string xMatter_, int RowIndex)
        {
            DataRowView cur = bsMatter.Cast<DataRowView>()
             .First(x => x["x_"].ToString() == xMatter_);
             
            if (cur == null) 
                return;

            var curCode = curGrid[xMatterCodeDataGridViewTextBoxColumn.Index, RowIndex].Value.ToString();
            curGrid[xMatterNameDataGridViewTextBoxColumn.Index, RowIndex].Value = cur["xMatterName"].ToString();
            curGrid[xMatterCodeDataGridViewTextBoxColumn.Index, RowIndex].Value = cur["xMatterCode"].ToString();
            curGrid[xUnitNameDataGridViewTextBoxColumn.Index, RowIndex].Value = cur["xUnit_Name"].ToString();

        }

        /// <summary>
        /// With -1 and a non-empty table, xMatter_ becomes the highest loaded key, and rows from
        /// vMatterExp above it are appended. For example, a max of 120 loads keys above 120 and
        /// then refreshes 120.
        /// </summary>
        public void RefreshMatter(int xMatter_)
        {
            if (xMatter_ == -1 && dsMatter.spMatter_Combo.Any())
            {
                xMatter_ = dsMatter.spMatter_Combo.Max(x => x.x_);
                Lib.DataTier.GetTableData("select * from vMatterExp where x_ > " + xMatter_, CommandType.Text, dsMatter.spMatter_Combo);
            }
            // AcceptChanges after each Delete takes the row out of the table, so the loop ends
            // once no row with that key remains.
            while (dsMatter.spMatter_Combo.Any(x => x.x_ == xMatter_))
            {
                dsMatter.spMatter_Combo.First(x => x.x_ == xMatter_).Delete();
                dsMatter.spMatter_Combo.AcceptChanges();
            }
            // Reloads that key through the procedure for the current period.
            spMatter_ComboTableAdapter.Fill(dsMatter.spMatter_Combo, Lib.Util.xCurPeriod_,
                                            0, 0, 0, -2, false, xMatter_);
        }

        private void dgDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs only in edit mode with an open editor, and resolves the code typed in the code
        /// column to an spMatter_Combo row in drCurMAr. The local table is searched first by code
        /// or barcode, then the vMatterBarcode view.
        /// </summary>
        private void dgDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!Navigator.Editable) return;
            if (dgDetails.EditingControl == null) return;

                int xMatter_ = -1;
                DataRowView cur = (DataRowView)bsDetails[e.RowIndex];
                int.TryParse(cur["xMatter_"].ToString(), out xMatter_);
                DataRow[] xMatterAr = null;
                string MatterCode = "";
                drCurMAr = null;
                if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
                {
                    if (dgDetails.EditingControl != null)
                        MatterCode = dgDetails.EditingControl.Text;
                    else
                        MatterCode = cur["xMatterCode"].ToString();
                    if (MatterCode != "")
                    {
                        if (dsMatter.spMatter_Combo.Any(x => x.xMatterCode == MatterCode || x.xBarCode == MatterCode))
                            drCurMAr = new[] { dsMatter.spMatter_Combo.First(x => x.xMatterCode == MatterCode || x.xBarCode == MatterCode) };
                        else
                        {
                            // Quotes are doubled so that a code containing ' stays inside the SQL
                            // literal.
                            DataTable dt = Lib.DataTier.GetTableData("select top 1 xMatter_ from vMatterBarcode where xBarcode = '" + MatterCode.Replace("'", "''") + "'",  CommandType.Text);
                            if (dt.Rows.Count > 0)
                            {
                                RefreshMatter(int.Parse(dt.Rows[0]["xMatter_"].ToString()));
                                drCurMAr = new[] { dsMatter.spMatter_Combo.First(x => x.x_ == int.Parse(dt.Rows[0]["xMatter_"].ToString())) };
                            }
                        }
                    }
                }
                if (e.ColumnIndex == xMatterCodeDataGridViewTextBoxColumn.Index)
                {
                    if (MatterCode != "")
                    {
                        string quotedCode = MatterCode.Replace("'", "''");
                        // A second lookup in tMatter by code or barcode. When it finds a key, it
                        // reloads that item and replaces drCurMAr with the matching combo rows,
                        // turning a barcode into the item code.
                        string where = "select x_ from tMatter where isnull(xIsHeader, 0) = 0 and " +
                            " xMatterCode = '" + quotedCode + "' or xBarCode = '" + quotedCode + "'";
                        DataTable dt = Lib.DataTier.GetTableData(where, CommandType.Text);
                        if (dt.Rows.Count > 0)
                        {
                            RefreshMatter(int.Parse(dt.Rows[0]["x_"].ToString()));
                            drCurMAr = dsMatter.spMatter_Combo.Select("xMatterCode = '" + quotedCode + "' or xBarCode = '" + quotedCode + "'")
                                        .Cast<def.ds.dsProduct.spMatter_ComboRow>().ToArray();
                            MatterCode = drCurMAr[0]["xMatterCode"].ToString();
                        }
                        else if (drCurMAr == null)
                        {
                            // Only when both lookups fail: the user is warned, and e.Cancel keeps
                            // the editor open on the cell.
                            Lib.MsgLib.Alarm("كد كالاي وارد شده وجود ندارد.");
                            if (dgDetails.EditingControl != null)
                                dgDetails.EditingControl.Select();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // An empty cell left with Enter on a row that already has an item opens
                        // the item list instead of clearing the row.
                        if ((dgDetails.EditingControl.Tag??"").ToString() == "EnterPressed"
                            && cur["xMatter_"] != DBNull.Value)
                        {
                            dgDetails.EditingControl.Tag = "";
                            e.Cancel = true;
                            dgDetails_OnKeyPlusPress(sender, null);
                            return;
                        }
                    }
                    if (drCurMAr == null) return ;
                    // Rows that are no longer in the table, for example after RefreshMatter
                    // deleted them, are not copied into the detail row.
                    if (drCurMAr.Length!=0&& drCurMAr[0].RowState != DataRowState.Detached)
                    {
                        MatterCode = drCurMAr[0]["xMatterCode"].ToString();
                        if ((dgDetails.EditingControl == null || e.ColumnIndex != xMatterCodeDataGridViewTextBoxColumn.Index)
                            && !(MatterCode == cur["xMatterCode"])) cur["xMatterCode"] = MatterCode;
                        object mtr_ = drCurMAr[0]["x_"];
                        int ci = 0;
                        int.TryParse(cur["xMatter_"].ToString(), out ci);
                        // Names are rewritten only when the key changes: a row holding item 7 that
                        // matches item 9 gets key 9 and item 9's names, while a match on 7 leaves
                        // the row as it is.
                        if (MatterCode != "" && !(ci == (int)mtr_))
                        {
                            cur["xMatter_"] = mtr_;
                            SetNames(dgDetails, mtr_.ToString(), e.RowIndex);
                        }
                    }
                    if (cur["xMatter_"] == DBNull.Value && MatterCode == "")
                    {
                        cur["xMatterCode"] = "";
                        if (dgDetails.EditingControl != null)
                            if (cur["xMatter_"] == DBNull.Value)
                            {
                                dgDetails.EditingControl.Tag = "";
                                // The last remaining detail row is kept; any other row with no
                                // item and no code is removed.
                                if (dgDetails.RowCount <= 1) return;
                                bsDetails.RemoveCurrent();
                            }
                    }
                    if (drCurMAr.Length == 0) return;
                }
        }

        /// <summary>
        /// Commits the master row, then in edit mode inserts a first detail row when there are
        /// none, so the user can start typing a code right away.
        /// </summary>
        private void dgDetails_Enter(object sender, EventArgs e)
        {
            bsMaster.EndEdit();
            if (Navigator.Editable)
                if (bsDetails.Count == 0)
                {
                    nvgtrDetails.btnInsert_Click(sender, e);
                }
        }
    }
}
