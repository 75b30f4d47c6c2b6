using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaxNet.Models;
using Lib;
using System.Data;
using System.Globalization;
using System.Drawing;
using TaxNet;

namespace TaxPayers
{
    public partial class frmSendFactorInTaxPayers : frmBase
    {
        private void btnSend_Click(object sender, EventArgs e)
        {

            // Commit any pending grid edit first, so checkbox ticks reach the data rows before
            // they are filtered on xSelectForSendWeb.
            dgvRequest.EndEdit();
            // Also commit the binding source edit, so the current row's values are in the table
            // before sending.
            bsLetterBook.EndEdit();

            taxNet = new Main();
            // Combo index 0 selects the sandbox host. Any other index selects the production host.
            taxNet.xUrl = cmbEnvironment.SelectedIndex == 0 ? "https://sandboxrc.tax.gov.ir" : "https://tp.tax.gov.ir";
            taxNet.xUserName = Registery.SystemRecord[Registery.SR.TaxPayersUserName];
            taxNet.xPrivateKey = Registery.SystemRecord[Registery.SR.TaxPayersPrivateKey];

            string ecoCode = "";
            try
            {
                // The economic-code lookup also checks the credentials. Any exception is treated
                // as a wrong memory id or private key, and the whole batch stops before anything
                // is sent.
                ecoCode = taxNet.Func_GetEconomicCode(taxNet.xUserName).xData["EconomicCode"];
            }
            catch (Exception)
            {
                MsgLib.Alarm("شناسه یکتا حافظه مالیاتی و یا کلید خصوصی صحیح نمی باشد.");
                return;
            }

            // The activation check applies to full editions, and to demo or trial editions once
            // their price limit is finished. If it fails, nothing is sent and the settings dialog
            // opens.
            if ((Info.DongleEdition != Info.EditionMode.Demo && Info.DongleEdition != Info.EditionMode.Trial || Permission.PriceLimitFinished) && !Regedit.IsActiveTaxPayerEchoId(ecoCode))
            {

                Dictionary<string, string> xData = taxNet.Func_GetEconomicInfo(ecoCode).xData;
                string shopTitle = xData["NameTrade"];

                MsgLib.Alarm("سرویس سامانه مودیان برای شرکت '" + shopTitle + "' فعال نیست.  جهت فعالسازی با پشتیبانی تماس بگیرید.");
                new frmTaxPayersSettings().ShowDialog();
                return;
            }


            bool? isSelectedForSend = false;
            foreach (var fac in dsTaxSend1.spTaxSend_Select.Where(x => x.xSelectForSendWeb == true))
            {
                // Find this invoice's row in the binding list. First throws if the row is not in
                // the list.
                var lst = bsLetterBook.Cast<System.Data.DataRowView>().ToList();
                int pos = lst.IndexOf(lst.First(x => ((long)x["xLetterRef_"]) == fac.xLetterRef_));
                // Moving the navigator and running the position-change handler loads
                // spFactor4TaxPayerJS and spFactorBody4TaxPayerJS for this invoice. The header and
                // body built below read those tables, so these two steps must come first.
                base.Navigator.Position = pos;
                vshNavigator1_AfterPositionChange(sender, e);

                // SetRowColorAndState tags rows whose send succeeded with "Disable", so they are
                // never sent twice.
                if ((dgvRequest.Rows[pos].Cells[xIsSelected.Index].Tag ?? "").ToString() == "Disable")
                {
                    continue;
                }


                // The invoice number is the Unix time in whole seconds, for example 1700000000123
                // ms gives 1700000000. Two sends within the same second get the same number.
                long inno = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds() / 1000;
                long indatim = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds();
                DateTime indati2m = DateTime.Now;
                PersianCalendar pc = new PersianCalendar();
                long indati2m_unix = new DateTimeOffset(DateTime.UtcNow).ToUnixTimeMilliseconds();
                var factor = dsTaxSend1.spFactor4TaxPayerJS.First();

                // Ins is forced to 1 only when rbNotRegedFactor is checked and the Ins column is
                // hidden. Otherwise it comes from the row, and DBNull becomes 0.
                fac.xIns = factor.xIns = (!(!rbNotRegedFactor.Checked || xInsNameDGVTBC.Visible)   ? 1 : (fac["xIns"] == DBNull.Value ? 0 : (int)fac["xIns"]));

                long xTimeStamp = 0;
                // For Ins 2 and 3 the invoice timestamp is set to 20 minutes before now. Otherwise
                // it is the registration date, or the stored header date when that falls on a
                // different day.
                if(fac.xIns == 3 || fac.xIns == 2)
                {
                    xTimeStamp = new DateTimeOffset(DateTime.Now.AddMinutes(-20)).ToUnixTimeMilliseconds();
                }
                else
                xTimeStamp = new DateTimeOffset((factor.xIndatim.Date != fac.xFRegistrationDate.Date ? factor.xIndatim.Date : fac.xFRegistrationDate)).ToUnixTimeMilliseconds();
                string taxid = "";

                // The tax id is derived from the username, the invoice number and a time. For Ins
                // 3 that time is one minute before now, for Ins 1 the registration date, and
                // otherwise the modified date.
                if(fac.xIns == 3)
                    taxid = taxNet.Func_GetTaxId_ForInvoice(taxNet.xUserName, inno, DateTime.Now.AddMinutes(-1));
                else
                    taxid = taxNet.Func_GetTaxId_ForInvoice(taxNet.xUserName, inno, fac.xIns == 1 ? fac.xFRegistrationDate : fac.xFModifiedDate);
                // When sending unregistered invoices, the reference tax id is cleared.
                factor.xIrtaxid = rbNotRegedFactor.Checked ? "" : fac.xIrTaxId;
                fac.xTaxId = taxid;
                factor.xTaxid = taxid;

                factor.xIndatim  = fac.xIns == 1  ? fac.xFRegistrationDate : DateTime.Now;
                factor.xIndati2m = DateTime.Now;
                factor.xInno = inno.ToString();
                // A DBNull pattern, type or settlement value becomes 0. The same value is written
                // to both the header row and the send row.
                factor.xInp = fac.xInp =  (fac["xInp"] == DBNull.Value ? 0 : (int)fac["xInp"]);
                factor.xTins = ecoCode;
                factor.xCap = fac.xCap;
                factor.xInsp = fac.xInsp;
                factor.xInty = fac.xInty = (fac["xInty"] == DBNull.Value ? 0 : (int)fac["xInty"]);
                factor.xSetm = fac.xSetm = (fac["xSetm"] == DBNull.Value ? 0 : (int)fac["xSetm"]);

                // Ins 0 means no subject was chosen. The cell is marked yellow, a message is
                // written to the row, and the invoice is skipped. Unregistered mode skips this
                // check.
                if (fac.xIns < 1 && !rbNotRegedFactor.Checked)
                {
                    dgvRequest.Rows[pos].Cells[xInsNameDGVTBC.Index].Style.BackColor = Color.Yellow;
                    dgvRequest.Rows[pos].Cells[xWebSendingMSGDataGridViewTextBoxColumn.Index].Value = "موضوع ارسال مشخص نشده.";
                    continue;
                }

                // An Ins above 1 refers to an earlier invoice, so it needs that invoice's tax id.
                // Without it the row is marked and skipped.
                if (fac.xIns > 1 && fac["xIrTaxId"].ToString() == "")
                {
                    dgvRequest.Rows[pos].Cells[xIrTaxIdDGVTBC.Index].Style.BackColor = Color.Yellow;
                    dgvRequest.Rows[pos].Cells[xWebSendingMSGDataGridViewTextBoxColumn.Index].Value = "شماره منحصر به فرد مالیاتی صورتحساب مرجع مشخص نشده.";
                    continue;
                }

                // Typed null used in the conditionals below, so that zero amounts are sent as
                // absent rather than as 0.
                decimal? _nullDec = null;
                // Empty strings become null so the field is left out. Bid, Tinb and Bpc are sent
                // only for Inty 1, and a Bbc of "0" counts as absent. Cdcd is sent as whole days
                // since the epoch, for example 172800 seconds / 86400 = 2.
                var invoiceHeader = new InvoiceHeader()
                {
                    Taxid = taxid,
                    Indatim = xTimeStamp,
                    Indati2m = indati2m_unix,
                    Inty = fac.xInty,
                    Inno = inno.ToString(),
                    Irtaxid = (factor.xIrtaxid.ToString() == "" ? null : factor.xIrtaxid),
                    Inp = fac.xInp,
                    Ins = factor.xIns,
                    Tins = ecoCode,
                    Tob = factor.xTob,
                    Bid = fac.xInty == 1 && factor.xBid != "" ? factor.xBid : null, // xBid
                    Tinb = fac.xInty == 1 && factor.xTinb != "" ? factor.xTinb : null,  // xTinb
                    Sbc = (factor.xSbc == "" ? null : (factor.xSbc)),  // xSbc
                    Bpc = (fac.xInty == 1 && factor.xBpc != "" ? factor.xBpc : null), // xBpc
                    Bbc = (factor.xBbc != "" && factor.xBbc != "0" ? factor.xBbc : null), // xBbc
                    Ft = factor.xFt,
                    Bpn = null, // xBpn
                    Scln = factor.xScln,
                    Scc = (factor.xScc == "" ? null : factor.xScc), // xScc
                    Cdcn = (factor.xCdcn).ToString(),
                    Cdcd = factor[nameof(factor.xCdcd)] != DBNull.Value ? (int?)(new DateTimeOffset(factor.xCdcd).ToUnixTimeSeconds() / 86400) : null,
                    Crn = (factor.xCrn == "" ? null : factor.xCrn),
                    Billid = factor.xBillid,
                    Tprdis = (long)factor.xTprdis,
                    Tdis = (long)factor.xTdis,
                    Tadis = (long)factor.xTadis,
                    Tvam = (long)factor.xTvam,
                    Todam = factor.xTodam,
                    Tbill = (long)factor.xTbill,
                    Tonw = factor.xTonw,
                    Torv = factor.xTorv,
                    Tocv = factor.xTocv == 0 ? _nullDec : factor.xTocv,
                    Setm = fac.xSetm,
                    Cap = (long)fac.xCap,
                    Insp = (long)fac.xInsp,
                    Tvop = (long)factor.xTvop,
                    Tax17 = (long)factor.xTax17,
                };

                // Every row of the body table becomes an item. The table holds only this invoice's
                // lines because of the position change above.
                List<InvoiceBody> invoiceBody = new List<InvoiceBody>();

                foreach (var fac1 in dsTaxSend1.spFactorBody4TaxPayerJS)
                {
                    // Zero currency fee, exchange rate and currency values are sent as null. A
                    // blank unit code is sent as null.
                    var item = new InvoiceBody()
                    {
                        Sstid = fac1.xSstid.ToString(),
                        Sstt = fac1.xSstt.ToString(),
                        Am = fac1.xAm,
                        Mu = fac1.xMUC,
                        Nw = fac1.xNw,
                        Fee = fac1.xFee,
                        Cfee = fac1.xCfee == 0 ? _nullDec : fac1.xCfee,
                        Cut = (fac1.xCut.Trim() == "" ? null : fac1.xCut),
                        Exr = (fac1.xExr == 0 ? _nullDec : fac1.xExr),
                        Ssrv = (fac1.xSsrv == 0 ? _nullDec : fac1.xSsrv),
                        Sscv = (fac1.xSscv == 0 ? _nullDec : fac1.xSscv),
                        Prdis = (long)fac1.xPrdis,
                        Dis = (long)fac1.xDis,
                        Adis = (long)fac1.xAdis,
                        Vra = fac1.xVra,
                        Vam = (long)fac1.xVam,
                        Odt = (fac1.xOdt),
                        Odr = (long)fac1.xOdr,
                        Odam = (long)fac1.xOdam,
                        Olt = (fac1.xOlt),
                        Olr = (long)fac1.xOlr,
                        Olam = (long)fac1.xOlam,
                        Consfee = (long)fac1.xConsfee,
                        Spro = (long)fac1.xSpro,
                        Bros = (long)fac1.xBros,
                        Tcpbs = (long)fac1.xTcpbs,
                        Cop = (long)fac1.xCop,
                        Vop = (long)fac1.xVop,
                        Bsrn = null,
                        Tsstam = (long)fac1.xTsstam,

                    };
                    invoiceBody.Add(item);
                }

                // A single payment is sent, with only its date set, to the same timestamp as the
                // header.
                var invoicePayment = new InvoicePayment()
                {
                    Iinn = null, //xIinn
                    Acn = null, //xAcn
                    Trmn = null,  //xTrmn
                    Trn = null, //xTrn
                    Pdt = xTimeStamp, //xPdt_
                    Pid = null,  //xPid
                    Pcn = null, //xPcn
                    Pmt = null, //xPmt
                };

                Invoice _invoice = new Invoice()
                {
                    xHeader = invoiceHeader,
                    xBodys = invoiceBody,
                    xPayments = new List<InvoicePayment>() { invoicePayment },
                };

                // When the send fails, nothing is recorded and the row keeps its selection. Only
                // the refresh below runs.
                var dataResult = taxNet.Func_SendInvoice(_invoice);

                bool isVerifyFactor = false;

                if (dataResult.xState)
                {
                    // Wait a second before the status inquiry, so the submitted reference can be
                    // found.
                    System.Threading.Thread.Sleep(1000);
                    fac["xUIID"] = dataResult.xData["Uid"];
                    fac["xRefrenceNumber"] = dataResult.xData["ReferenceNumber"];
                    var verifyResult = taxNet.Func_GetInvoiceState(dataResult.xData["ReferenceNumber"].ToString());

                    // A null inquiry result stores the inquiry-error message. SetRowColorAndState
                    // compares against that exact text to colour the row yellow.
                    if (verifyResult == null)
                    {
                        fac.xWebInqueryMsg = "خطا در استعلام";
                        fac.xWebInqueryDate = DateTime.Now;
                    }
                    else
                    {
                        fac.xWebInqueryMsg = verifyResult.xMessage;
                        // The invoice counts as verified if Success parses as true or Status is
                        // SUCCESS. bool.Parse throws when Success is not "True" or "False".
                        isVerifyFactor = verifyResult.xData.Count > 0 && (bool.Parse(verifyResult.xData["Success"].ToString()) || verifyResult.xData["Status"].ToString().ToUpper() == "SUCCESS");
                        fac.xWebInqueryDate = DateTime.Now;
                        fac["xWebSendingMSG"] = dataResult.xMessage;
                        fac["xRefrenceNumber"] = dataResult.xData["ReferenceNumber"];
                    }

                    // Keep JSON snapshots of the header and body tables as they were sent.
                    fac["xDataHeader"] = DataTableToJsonWithJsonNet(dsTaxSend1.spFactor4TaxPayerJS);
                    fac["xDataBody"] = DataTableToJsonWithJsonNet(dsTaxSend1.spFactorBody4TaxPayerJS);
                    DateTime? webInqueryDate = null;
                    // The inquiry date is read back from the row. It stays null when no inquiry
                    // date was stored.
                    if (fac["xWebInqueryDate"] != DBNull.Value)
                    {
                        webInqueryDate = DateTime.Parse(fac["xWebInqueryDate"].ToString());
                    }
                    // A failure to record the send is reported with the invoice's tax id and
                    // reference number. The grid below is still updated, since the invoice was sent.
                    try
                    {
                        spTaxSend_SelectTableAdapter.spTaxSend_InsertDetails(Util.xCurUser_, fac.xDataHeader, fac.xDataBody, taxNet.xUrl, taxNet.xPrivateKey, taxNet.xUserName, taxid, fac.xInty, fac.xInp, isVerifyFactor, "", fac["xUIID"].ToString(), fac["xRefrenceNumber"].ToString(), null, fac["xWebSendingMSG"].ToString(), fac["xWebInqueryMsg"].ToString(), webInqueryDate, fac.xSetm, fac.xCap, fac.xInsp, fac.xIns, fac.xRefx_, Util.xCurPeriod_, fac["xIrTaxId"].ToString(), fac.xSumPure, fac.x_);
                    }
                    catch (Exception ex)
                    {
                        MsgLib.Alarm("ثبت اطلاعات ارسال در پایگاه داده انجام نشد." + "\nشماره منحصر به فرد مالیاتی: " + taxid + "\nشماره مرجع: " + fac["xRefrenceNumber"].ToString() + "\n" + ex.Message);
                    }





                    // Untick the row. xIsSuccedd takes only the Success flag, not Status, so a row
                    // verified by Status alone is still coloured as failed.
                    dgvRequest.Rows[pos].Cells[xIsSelected.Index].Value = false;
                    (bsLetterBook.List[pos] as DataRowView).Row["xIsSuccedd"] = verifyResult != null && verifyResult.xData.Count > 0 ? bool.Parse(verifyResult.xData["Success"].ToString()) : false;
                    SetRowColorAndState(pos);

                    // Reload the current row's detail tables after the changes.
                    vshNavigator1_AfterPositionChange(null, null);
                }

                // Refresh the current item and the grid, so every processed row shows its new
                // state, including skipped ones.
                bsLetterBook.ResetCurrentItem();
                dgvRequest.Refresh();

            }
        }

        /// <summary>
        /// Colours a row by its result. Success is green, and the checkbox is locked and tagged
        /// "Disable" so the send loop skips it. An inquiry error is yellow, and any other failure
        /// is orange.
        /// </summary>
        private void SetRowColorAndState(int pos)
        {
            if ((bsLetterBook.List[pos] as DataRowView).Row["xIsSuccedd"].ToString() == "True")
            {

                dgvRequest.Rows[pos].Cells[xIsSelected.Index].ReadOnly = true;
                dgvRequest.Rows[pos].Cells[xIsSelected.Index].Tag = "Disable";
                dgvRequest.SetRowBackColor(Color.YellowGreen, pos);
            }
            else
            {
                if ((bsLetterBook.List[pos] as DataRowView).Row["xWebInqueryMsg"].ToString() == "خطا در استعلام")
                   dgvRequest.SetRowBackColor(Color.Yellow, pos);
                else
                  dgvRequest.SetRowBackColor(Color.Orange, pos);
            }



        }

        /// <summary>
        /// Opens a lookup dialog for the code column being edited, and stores the chosen code and
        /// its merged title. CellValidating also calls it with e null, so e must not be used here.
        /// </summary>
        private void DgvRequest_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (dgvRequest.CurrentCell.ColumnIndex == xIntyName.Index && dgvRequest.EditingControl != null)
            {
                var col = new Dictionary<string, string>();
                col.Add("xIntValue", "مقدار");
                col.Add("xTitle", "نوع");
                var form = new frmDialog(bsInty, col, "xIntValue", "نوع صورتحساب", null, null);
                if (form.ShowDialog() == DialogResult.Cancel)
                    return;

                vshNavigator1["xInty"] = form.SelectedRow["xIntValue"].ToString();
                SetName(xIntyName.Index, "xIntyName", form.SelectedRow["xIntValue"].ToString(), dsTaxSend1.tInty, "xInty");

                vshNavigator1.GridView.EndEdit();
                bsLetterBook.EndEdit();
            }

            if (dgvRequest.CurrentCell.ColumnIndex == xInpName.Index && dgvRequest.EditingControl != null)
            {
                var col = new Dictionary<string, string>();
                col.Add("xIntValue", "مقدار");
                col.Add("xTitle", "الگو");
                var form = new frmDialog(bsInp, col, "xIntValue", "الگو صورتحساب", null, null);
                if (form.ShowDialog() == DialogResult.Cancel)
                    return;

                vshNavigator1["xInp"] = form.SelectedRow["xIntValue"].ToString();
                SetName(xInpName.Index, "xInpName", form.SelectedRow["xIntValue"].ToString(), dsTaxSend1.tInp, "xInp");

                vshNavigator1.GridView.EndEdit();
                bsLetterBook.EndEdit();
            }

            if (dgvRequest.CurrentCell.ColumnIndex == xSetmName.Index && dgvRequest.EditingControl != null)
            {
                var col = new Dictionary<string, string>();
                col.Add("xIntValue", "مقدار");
                col.Add("xTitle", "عنوان");
                var form = new frmDialog(bsSetm, col, "xIntValue", "روش تسویه", null, null);
                if (form.ShowDialog() == DialogResult.Cancel)
                    return;

                vshNavigator1["xSetm"] = form.SelectedRow["xIntValue"].ToString();
                SetName(xSetmName.Index, "xSetmName", form.SelectedRow["xIntValue"].ToString(), dsTaxSend1.tSetm, "xSetm");

                vshNavigator1.GridView.EndEdit();
                bsLetterBook.EndEdit();
            }


            if (dgvRequest.CurrentCell.ColumnIndex == xInsNameDGVTBC.Index && dgvRequest.EditingControl != null)
            {
                var col = new Dictionary<string, string>();
                col.Add("xIntValue", "مقدار");
                col.Add("xTitle", "عنوان");
                var form = new frmDialog(bsIns, col, "xIntValue", "موضوع", null, null);
                // The filter is set after the dialog is built and stays on bsIns afterwards. While
                // rbRegedFactor is checked, value 1 is hidden both here and in the Find during
                // CellValidating.
                if(rbRegedFactor.Checked)
                    bsIns.Filter = "xIntValue <> 1";
                else
                    bsIns.Filter = "";
                if (form.ShowDialog() == DialogResult.Cancel)
                    return;

                vshNavigator1["xIns"] = form.SelectedRow["xIntValue"].ToString();
                SetName(xInsNameDGVTBC.Index, "xInsName", form.SelectedRow["xIntValue"].ToString(), dsTaxSend1.tIns, "xIns");

                vshNavigator1.GridView.EndEdit();
                bsLetterBook.EndEdit();
            }

        }

        /// <summary>
        /// Writes a code and its merged "code + title" to the navigator row, and to the grid cell
        /// while that cell is being edited. First throws if IntValue is not in dt.
        /// </summary>
        private void SetName(int colIndex, string ColName, string IntValue, DataTable dt, string KeyColName)
        {
            var row = dt.Rows.Cast<DataRow>().First(x => x["xIntValue"].ToString() == IntValue);

            vshNavigator1[KeyColName] = IntValue;
            vshNavigator1[ColName] = Util.GetMerge(row["xIntValue"].ToString(), row["xTitle"].ToString());

            if (dgvRequest.CurrentCell.ColumnIndex == colIndex && dgvRequest.EditingControl != null)
            {
                dgvRequest.CurrentRow.Cells[colIndex].Value = Util.GetMerge(row["xIntValue"].ToString(), row["xTitle"].ToString());
            }
        }

        /// <summary>
        /// For each code column, typed text must match an xIntValue in its list. If not, an alarm
        /// shows and the edit is kept open. Empty text after Enter cancels validation and opens the
        /// lookup dialog instead.
        /// </summary>
        private void DgvRequest_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvRequest.EditingControl != null)
                if (e.ColumnIndex == xIntyName.Index)
                    if (dgvRequest.EditingControl.Text.Trim() != "")
                    {
                        var pos = bsInty.Find("xIntValue", dgvRequest.EditingControl.Text);
                        if (pos == -1)
                        {
                            MsgLib.Alarm("نوع صورتحساب وارد شده صحیح نیست.");
                            e.Cancel = true;
                            return;
                        }
                        var row = (bsInty[pos] as DataRowView).Row;
                        SetName(xIntyName.Index, "xIntyName", row["xIntValue"].ToString(), dsTaxSend1.tInty, "xInty");
                    }
                    else
                    {
                        // Clear the tag first, so the next validation does not open the dialog
                        // again.
                        if ((dgvRequest.EditingControl.Tag ?? "").ToString() == "EnterPressed")
                        {
                            dgvRequest.EditingControl.Tag = "";
                            e.Cancel = true;
                            DgvRequest_OnKeyPlusPress(sender, null);
                            return;
                        }
                    }
            if (dgvRequest.EditingControl != null)
                if (e.ColumnIndex == xInpName.Index)
                    if (dgvRequest.EditingControl.Text.Trim() != "")
                    {
                        var pos = bsInp.Find("xIntValue", dgvRequest.EditingControl.Text);
                        if (pos == -1)
                        {
                            MsgLib.Alarm("الگو صورتحساب وارد شده صحیح نیست.");
                            e.Cancel = true;
                            return;
                        }
                        var row = (bsInp[pos] as DataRowView).Row;
                        SetName(xInpName.Index, "xInpName", row["xIntValue"].ToString(), dsTaxSend1.tInp, "xInp");
                    }
                    else
                    {
                        if ((dgvRequest.EditingControl.Tag ?? "").ToString() == "EnterPressed")
                        {
                            dgvRequest.EditingControl.Tag = "";
                            e.Cancel = true;
                            DgvRequest_OnKeyPlusPress(sender, null);
                            return;
                        }
                    }

            if (dgvRequest.EditingControl != null)
                if (e.ColumnIndex == xSetmName.Index)
                    if (dgvRequest.EditingControl.Text.Trim() != "")
                    {
                        var pos = bsSetm.Find("xIntValue", dgvRequest.EditingControl.Text);
                        if (pos == -1)
                        {
                            MsgLib.Alarm("نوع تسویه وارد شده صحیح نیست.");
                            e.Cancel = true;
                            return;
                        }
                        var row = (bsSetm[pos] as DataRowView).Row;
                        SetName(xSetmName.Index, "xSetmName", row["xIntValue"].ToString(), dsTaxSend1.tSetm, "xSetm");
                    }
                    else
                    {
                        if ((dgvRequest.EditingControl.Tag ?? "").ToString() == "EnterPressed")
                        {
                            dgvRequest.EditingControl.Tag = "";
                            e.Cancel = true;
                            DgvRequest_OnKeyPlusPress(sender, null);
                            return;
                        }
                    }

            if (dgvRequest.EditingControl != null)
                if (e.ColumnIndex == xInsNameDGVTBC.Index)
                    if (dgvRequest.EditingControl.Text.Trim() != "")
                    {
                        var pos = bsIns.Find("xIntValue", dgvRequest.EditingControl.Text);
                        if (pos == -1)
                        {
                            MsgLib.Alarm("موضوع صورتحساب وارد شده صحیح نیست.");
                            e.Cancel = true;
                        }
                        else
                        {
                            var row = (bsIns[pos] as DataRowView).Row;
                            SetName(xInsNameDGVTBC.Index, "xInsName", row["xIntValue"].ToString(), dsTaxSend1.tIns, "xIns");
                        }
                    }
                    else
                    {
                        if ((dgvRequest.EditingControl.Tag ?? "").ToString() == "EnterPressed")
                        {
                            dgvRequest.EditingControl.Tag = "";
                            e.Cancel = true;
                            DgvRequest_OnKeyPlusPress(sender, null);
                        }
                    }
        }
    }
}
