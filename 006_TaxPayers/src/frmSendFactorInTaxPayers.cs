/*
 * Lists the invoices of the current period for a chosen environment, send state and date range,
 * and keeps each row's header and body JSON ready for sending. btnShow_Click fills the list and
 * the header and body lookup tables, fills in missing codes, and builds the JSON. Moving to a row
 * loads that row's log and parses its JSON back into the two detail tables. The inquiry button
 * asks the taxNet client for the invoice state and records the result. The IsFillingData flag
 * keeps the row-change handler quiet during the bulk load, and FillAction must run first so the
 * lookup adapters have their connection strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Components;
using Lib;
using static Lib.Datum;
using Newtonsoft.Json;
using TaxNet;
using TaxNet.Models;

namespace TaxPayers
{
    public partial class frmSendFactorInTaxPayers : frmBase
    {
        #region توابع

        #region جستجو
        /// <summary>
        /// Rebuilds the whole list. The bsIns filter matches the one in
        /// rbNotRegedFactor_CheckedChanged: the sent view hides lookup rows whose xIntValue is 1,
        /// and the other views show them all.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (rbRegedFactor.Checked)
                bsIns.Filter = "xIntValue <> 1";
            else
                bsIns.Filter = "";

            // The loop below moves bsLetterBook.Position for every row. While this flag is set,
            // vshNavigator1_AfterPositionChange returns at once, so it does not reload the log and
            // JSON tables once per row. It must be cleared again before that handler is called below.
            IsFillingData = true;

            // Details of the previously selected row are cleared before the list is refilled, so
            // no stale detail rows remain.
            ClearDetails(sender, e);

            Util.xUserStartDate = tbDate1.Date;

            Util.xUserEndDate = tbDate2.Date;




            // Later handlers read the current row through Navigator, so it has to point at this
            // form's navigator first.
            Navigator = vshNavigator1;


            // FillAction does not set the connection string for this adapter, so it is set here.
            // UpdateAction and the inquiry update reuse it, so Show must run before either of
            // them.
            spTaxSend_SelectTableAdapter.Connection.ConnectionString =
            Organ.GetConnectionStr();

            // Send state is passed as 1 for unsent, 2 for sent and 3 for all. The combo index is
            // the environment (0 = sandbox, otherwise production), as set from the stored setting
            // in btnSettings_Click.
            spTaxSend_SelectTableAdapter.Fill(dsTaxSend1.spTaxSend_Select,
                rbNotRegedFactor.Checked ? 1 : rbRegedFactor.Checked ? 2 : 3,
                Util.xCurPeriod_,
                cmbEnvironment.SelectedIndex,
                tbDate1.Date,
                tbDate2.Date
                );

            // The header and body lookups feed the JSON build and the fill-in below. If one of
            // these fills fails, the error is shown and the load stops.
            try
            {
                // Only the header lookup is filtered by environment. The body lookup below loads
                // the lines of every header.
                spFactor4TaxPayerTableAdapter.Fill(dsTaxSend1.spFactor4TaxPayer, cmbEnvironment.SelectedIndex);
            }
            catch (Exception ex)
            {
                // The flag is cleared before returning so that later row changes still load
                // details.
                IsFillingData = false;
                MsgLib.Alarm(ex.Message);
                return;
            }
            try
            {
                spFactorBody4TaxPayerTableAdapter.Fill(dsTaxSend1.spFactorBody4TaxPayer);
            }
            catch (Exception ex)
            {
                IsFillingData = false;
                MsgLib.Alarm(ex.Message);
                return;
            }
            // For the unsent view, every listed row gets JSON from its matching header rows.
            // CopyToDataTable throws on an empty sequence, so each row needs at least one header
            // row with its xRefx_. The Any check means a row without body lines keeps its earlier
            // xDataBody.
            if (rbNotRegedFactor.Checked)
            {
                foreach (var _m in this.dsTaxSend1.spTaxSend_Select)
                {
                    _m.xDataHeader = DataTableToJsonWithJsonNet(this.dsTaxSend1.spFactor4TaxPayer.Where(x => x.xRefx_ == _m.xRefx_).CopyToDataTable());
                    if (this.dsTaxSend1.spFactorBody4TaxPayer.Any(x => x.xRefx_ == _m.xRefx_))
                        _m.xDataBody = DataTableToJsonWithJsonNet(this.dsTaxSend1.spFactorBody4TaxPayer.Where(x => x.xRefx_ == _m.xRefx_).CopyToDataTable());
                }
            }
            // Walks the rows in binding-source order, which follows any sort or filter on
            // bsLetterBook, and reads each one back as a typed row.
            for (int j = 0; j < bsLetterBook.Count; j++)
            {
                bsLetterBook.Position = j;
                dsTaxSend.spTaxSend_SelectRow dr =
 (bsLetterBook[j] as DataRowView).Row as dsTaxSend.spTaxSend_SelectRow;
                if (rbNotRegedFactor.Checked)
                {
                    // First throws if no header row has this xRefx_. The unsent view therefore
                    // needs a header for every listed invoice.
                    dsTaxSend.spFactor4TaxPayerRow mth = this.dsTaxSend1.spFactor4TaxPayer.First(x => x.xRefx_ == dr.xRefx_);

                    // Codes are filled from the header only when the list row has none, so
                    // user-chosen codes are kept. SetName is given the matching lookup table so
                    // the name column follows the new code.
                    if (dr["xInty"] == DBNull.Value)
                    {
                        dr.xInty = mth.xInty;
                        SetName(this.xIntyName.Index, "xIntyName", dr.xInty.ToString(), dsTaxSend1.tInty, "xInty");
                    }
                    if (dr["xInp"] == DBNull.Value)
                    {
                        dr.xInp = mth.xInp;
                        SetName(this.xInpName.Index, "xInpName", dr.xInp.ToString(), dsTaxSend1.tInp, "xInp");
                    }
                    if (dr["xIns"] == DBNull.Value)
                    {
                        dr.xIns = mth.xIns;
                        SetName(this.xInsNameDGVTBC.Index, "xInsName", dr.xIns.ToString(), dsTaxSend1.tIns, "xIns");
                    }
                    // The settlement is also reloaded when the two amounts do not add up to the
                    // pure sum. For example, xCap 600 plus xInsp 300 is 900, which differs from an
                    // xSumPure of 1000, so xSetm, xInsp and xCap are all taken from the header.
                    if (dr["xSetm"] == DBNull.Value || (dr.xCap + dr.xInsp != dr.xSumPure))
                    {
                        dr.xSetm = mth.xSetm;
                        SetName(this.xSetmName.Index, "xSetmName", dr.xSetm.ToString(), dsTaxSend1.tSetm, "xSetm");
                        dr.xInsp = mth.xInsp;
                        dr.xCap = mth.xCap;
                    }

                }

               // In the sent and unsent views the JSON is built here for each row. The "all" view
               // keeps the JSON values returned by the select.
               if (!this.rbShowAllState.Checked)
                {
                    var t1 = this.dsTaxSend1.spFactor4TaxPayer.Where(x => x.xRefx_ == dr.xRefx_).CopyToDataTable();
                    dr.xDataHeader = DataTableToJsonWithJsonNet(t1);
                    if (this.dsTaxSend1.spFactorBody4TaxPayer.Any(x => x.xRefx_ == dr.xRefx_))
                        dr.xDataBody = DataTableToJsonWithJsonNet(this.dsTaxSend1.spFactorBody4TaxPayer.Where(x => x.xRefx_ == dr.xRefx_).CopyToDataTable());
                }
            }
            // With the flag cleared, one direct call to the position handler loads the log and
            // detail tables for the row the loop ended on.
            IsFillingData = false;

            filterView1.Enabled = true;
            this.vshNavigator1_AfterPositionChange(sender, e);
            // The selection column becomes editable only after a successful load.
            xIsSelected.ReadOnly = false;
        }

        #endregion


        #endregion

        private void dgvRequest_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {

        }

        #region ثبت
        private void vshNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            // Commits any pending cell edit into the row before the save reads it.
            Navigator.EndEdit();
        }
        #endregion

        private void rbNotRegedFactor_CheckedChanged(object sender, EventArgs e)
        {
            ClearDetails(sender, e);
            // The tax id and name columns are hidden for unsent invoices. Changing the state also
            // drops the current detail rows.
            xIrTaxIdDGVTBC.Visible = xInsNameDGVTBC.Visible = !(this.rbNotRegedFactor.Checked);
            if (rbRegedFactor.Checked)
                bsIns.Filter = "xIntValue <> 1";
            else
                bsIns.Filter = "";
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cmnMenuReg_Opening(object sender, CancelEventArgs e)
        {
            // The context menu does not open while the navigator is not editable, so the confirm
            // column cannot be changed through it.
            if (Navigator.Editable == false)
                e.Cancel = true;
        }


        private void dgvRequest_ColumnHeaderMouseClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// The four menu handlers set the confirm cell on all rows or only on the selected rows.
        /// EndEdit then pushes the values into the bound rows, so UpdateAction sees them as
        /// modified.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow mi in dgvRequest.Rows)
                mi.Cells[colConfirm].Value = true;
            this.bsLetterBook.EndEdit();
        }

        private void انتخابسطرهایانتخابشدهToolStripMenuItem_Click
            (object sender, EventArgs e)
        {
            foreach (DataGridViewRow mi in dgvRequest.SelectedRows)
                mi.Cells[colConfirm].Value = true;
            this.bsLetterBook.EndEdit();
        }

        private void ردهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow mi in dgvRequest.Rows)
                mi.Cells[colConfirm].Value = false;
            this.bsLetterBook.EndEdit();
        }

        private void ردسطرهایمنتخبToolStripMenuItem_Click
            (object sender, EventArgs e)
        {
            foreach (DataGridViewRow mi in dgvRequest.SelectedRows)
                mi.Cells[colConfirm].Value = false;
            this.bsLetterBook.EndEdit();
        }


        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {
            // Blocks the UI thread for 100 ms after each save.
            System.Threading.Thread.Sleep(100);
        }

        private void cmxFactorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearDetails(sender, e);
        }

        private void فاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dgvRequest_OnKeyEnterPress(sender, null);
        }

        /// <summary>
        /// Opens the accounting article linked to the current row. This happens only when xArticle_
        /// is set, and its text must parse as an int.
        /// </summary>
        private void سندحسابداریToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            object item;
            item = this.Navigator["xArticle_"];
            if (item != DBNull.Value)
            {
                ShowForms.ShowArticle(int.Parse(item.ToString()));
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rbAllFactor_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Points the log, lookup, header and body adapters at the organisation's connection and
        /// fills the four lookup tables. A failing fill is swallowed so the other tables still
        /// load, and the method returns true in every case.
        /// </summary>
        public override bool FillAction()
        {
            this.spTaxSend_LogSelectTableAdapter.Connection.ConnectionString = tInsTableAdapter.Connection.ConnectionString =
            this.tIntyTableAdapter.Connection.ConnectionString = this.tInpTableAdapter.Connection.ConnectionString =
            this.tSetmTableAdapter.Connection.ConnectionString = this.spFactor4TaxPayerTableAdapter.Connection.ConnectionString = spFactorBody4TaxPayerTableAdapter.Connection.ConnectionString =
                Organ.GetConnectionStr();
            try
            {
                this.tIntyTableAdapter.Fill(
                this.dsTaxSend1.tInty, 0, 70);
            }
            catch
            {

            }
            try
            {
                this.tInpTableAdapter.Fill(
        this.dsTaxSend1.tInp, 0, 71);
            }
            catch
            {

            }
            try
            {
                this.tSetmTableAdapter.Fill(
        this.dsTaxSend1.tSetm, 0, 72);
            }
            catch
            {

            }
            try
            {

                this.tInsTableAdapter.Fill(
                this.dsTaxSend1.tIns, 0, 73);
            }
            catch
            {

            }
            return true;
        }

        /// <summary>
        /// Commits the current edit, then sends each modified row through the adapter one at a
        /// time. Added or deleted rows are not passed to Update.
        /// </summary>
        public override bool UpdateAction()
        {
            bsLetterBook.EndEdit();
            foreach (var rRows in 
                this.dsTaxSend1.spTaxSend_Select.Where(X=>X.RowState==DataRowState.Modified))
            {
                this.spTaxSend_SelectTableAdapter.Update(rRows);
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form1 f = new Form1();
            f.ShowDialog();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Only an OK result rebuilds the client. The environment index and the credentials are
            // read again from the stored settings, and the list is reloaded for that environment.
            frmTaxPayersSettings f = new frmTaxPayersSettings();
            if (f.ShowDialog() == DialogResult.OK)
            {
                taxNet = new Main();
                cmbEnvironment.SelectedIndex = int.Parse(Registery.SystemRecord[Registery.SR.Backuping_Period]);
                taxNet.xUrl = cmbEnvironment.SelectedIndex == 0 ?
                    "https://sandboxrc.tax.gov.ir"
                    : "https://tp.tax.gov.ir";
                taxNet.xUserName = Registery.SystemRecord[Registery.SR.General_Page_KandoMasters];
                taxNet.xPrivateKey = Registery.SystemRecord[Registery.SR.Company_Executive];
                btnShow.PerformClick();
            }
        }

        private void dgvRequest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The client is created on first use with the same settings as btnSettings_Click, so
            // inquiries work without opening the settings dialog.
            if (taxNet == null)
            {
                taxNet = new Main();
                cmbEnvironment.SelectedIndex = int.Parse(Registery.SystemRecord[Registery.SR.Backuping_Period]);
                taxNet.xUrl = cmbEnvironment.SelectedIndex == 0 ?
                    "https://sandboxrc.tax.gov.ir"
                    : "https://tp.tax.gov.ir";
                taxNet.xUserName = Registery.SystemRecord[Registery.SR.General_Page_KandoMasters];
                taxNet.xPrivateKey = Registery.SystemRecord[Registery.SR.Company_Executive];
            }
            // Either message column opens its full text in a viewer dialog.
            if (e.ColumnIndex == xWebSendingMSGDataGridViewTextBoxColumn.Index ||
                e.ColumnIndex == xWebInqueryMsgDataGridViewTextBoxColumn.Index)
            {
                frmShowText frm = new frmShowText(dgvRequest.CurrentCell.Value.ToString());
                frm.ShowDialog();
            }
            // An inquiry runs only for rows that already have a reference number.
            if (e.ColumnIndex == btnInquery.Index &&
                (object)Navigator["xRefrenceNumber"] != DBNull.Value)
            {
                // The previous result is cleared and shown before the call, so a failed call does
                // not leave an old message behind.
                navigator["xWebInqueryMsg"] = "";
                navigator["xWebInqueryDate"] = DBNull.Value;
                bsLetterBook.ResetCurrentItem();

                // A null response records the error text and no date.
                ResponseModel rm = taxNet.Func_GetInvoiceState(Navigator["xRefrenceNumber"].ToString());
                if (rm == null)
                {
                    navigator["xWebInqueryMsg"] = "خطا در استعلام";
                    navigator["xWebInqueryDate"] = DBNull.Value;

                }
                else
                {
                    // A response sets its message, or an empty one, and the current time.
                    navigator["xWebInqueryMsg"] = rm.xMessage ?? "";
                    navigator["xWebInqueryDate"] = DateTime.Now;
                }
                // The inquiry counts as successful when the response has data and either Success
                // parses as true or Status equals SUCCESS in any letter case. For example, Success
                // "False" with Status "success" gives true. The result, message and time are
                // written straight to the database for the row's x_.
                bool Success = rm != null && rm.xData.Count > 0 && (bool.Parse(rm.xData["Success"].ToString()) ||
                    rm.xData["Status"].ToString().ToUpper() =="SUCCESS");
                spTaxSend_SelectTableAdapter.UpdateLastInquery(
                    Success,
                    navigator["xWebInqueryMsg"].ToString(),
                    DateTime.Now,
                    (int)navigator["x_"]);

                navigator["xIsSuccedd"] = Success;
                bsLetterBook.ResetCurrentItem();
                // Colours and sets the state of the clicked row from the new result.
                SetRowColorAndState(e.RowIndex);
            }
        }
        public string DataTableToJsonWithJsonNet(System.Data.DataTable table)
        {

            // Json.NET writes a DataTable as an array of row objects, one property per column.
            // ConvertJSONToDataTable reads that same form back.
            return Newtonsoft.Json.JsonConvert.SerializeObject(table);

        }

        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {

            // The handler is skipped during the bulk load and when the current row has no xRefx_.
            if (IsFillingData)
                return;
            if(navigator["xRefx_"].ToString()=="")
                return;
            // Loads the send log for this invoice in the selected environment.
            this.spTaxSend_LogSelectTableAdapter.Fill(dsTaxSend1.spTaxSend_LogSelect,
                int.Parse(navigator["xRefx_"].ToString()),
                this.cmbEnvironment.SelectedIndex);
            dsTaxSend1.spFactor4TaxPayerJS.Clear();
           // Only the first parsed header row is imported.
           var dt1 =  ConvertJSONToDataTable(vshNavigator1["xDataHeader"].ToString());
            if(dt1!=null && dt1.Rows.Count > 0)
                dsTaxSend1.spFactor4TaxPayerJS.ImportRow(dt1.Rows[0]);
            dsTaxSend1.spFactorBody4TaxPayerJS.Clear();
            // Switching step and seed to -1 and back to 1 resets the xRow auto-increment counter,
            // so new values start from the seed again for each invoice.
            dsTaxSend1.spFactorBody4TaxPayerJS.xRowColumn.AutoIncrementStep = -1;
            dsTaxSend1.spFactorBody4TaxPayerJS.xRowColumn.AutoIncrementSeed = -1;
            dsTaxSend1.spFactorBody4TaxPayerJS.xRowColumn.AutoIncrementStep = 1;
            dsTaxSend1.spFactorBody4TaxPayerJS.xRowColumn.AutoIncrementSeed = 1;
            var dt2 = ConvertJSONToDataTable(vshNavigator1["xDataBody"].ToString());
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                foreach (DataRow item in dt2.Rows)
                {
                    dsTaxSend1.spFactorBody4TaxPayerJS.ImportRow(item); 
                }

            }
            // Log rows are green when the check column is True and orange when it is False. They
            // are yellow when the inquiry message is the same error text written when an inquiry
            // gets no response.
            dgLog.SetRowBackColor(Color.YellowGreen, dataGridViewCheckBoxColumn1.Index,"True");
            dgLog.SetRowBackColor(Color.Orange, dataGridViewCheckBoxColumn1.Index,"False");
            dgLog.SetRowBackColor(Color.Yellow, btnWebInqueryMsgLog.Index, "خطا در استعلام");
        }
        /// <summary>
        /// Parse errors are caught and return an empty table, so a row with missing or malformed
        /// JSON just shows no details. Callers still check for both null and empty results.
        /// </summary>
        private static DataTable ConvertJSONToDataTable(string JSONData)
        {
            DataTable dt = new DataTable();

            try
            {
                //convert the JSON To DataTable
                dt = (DataTable)JsonConvert.DeserializeObject(JSONData, (typeof(DataTable)));
                return dt;
            }
            catch (Exception)
            {
                return dt;
            }
        }
    }
}
