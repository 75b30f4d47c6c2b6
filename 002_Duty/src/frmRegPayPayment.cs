/*
 * Payment dialog that edits one row owned by a navigator supplied by the caller. The row holds a
 * cash amount and two card-reader amounts, each paired with an account selector. The constructor
 * moves every designer binding onto the navigator's binding source and the caller's dataset, so
 * edits made here land directly in the caller's row. Leave and Space handlers commit the row and
 * refresh the bound controls. F4 on a card-reader amount sends that amount to a terminal, either
 * through the PCPos library or as a raw TCP message. The cheque buttons open other forms, then
 * reload the cheque totals for the row's x_ and write them back into the navigator.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using Accounting;
using System.Collections.Generic;
using System.Data.SqlClient;
using Components;
using PosInterface;
using System.Net;
using System.Net.Sockets;
using System.Linq;
namespace Duty
{
    public partial class frmRegPayPayment : frmBase
    {
       
        /// <summary>
        /// Navigator whose current row this form edits; x_, xCode_, xArticle_ and xDate are read
        /// from it, and it receives xSumChequePrice.
        /// </summary>
        Lib.vshNavigator nvgtrPay;
        /// <summary>
        /// Gates every editing action. When false, save, Space-fill, cheque registration and the
        /// discount toggle do nothing, and btnOk is disabled.
        /// </summary>
        public bool Editable { get; set; }
        /// <summary>
        /// One PCPos instance shared by both terminal methods, so each LAN or serial init
        /// reconfigures this same object.
        /// </summary>
        private PCPos pcPos = new PCPos();
           
        public frmRegPayPayment(Duty.Input.ds.dsPay ds, bool editable, Lib.vshNavigator nvgtr)
        {
            InitializeComponent();
            // Copies the navigator's DataMember onto the designer-created source before that
            // source is replaced below.
            bsPayment.DataMember = nvgtr.Bindingsrc.DataMember;
            #region DataBinding Clear
            // Each control has exactly one designer binding, to the designer's bsPayment; index 0
            // removes it so the control can be rebound to the navigator's source.
            cmxBankAccount.DataBindings.RemoveAt(0); cmxBon.DataBindings.RemoveAt(0);
            cmxCash.DataBindings.RemoveAt(0);
            tbCash.DataBindings.RemoveAt(0);
            tbBonPrice.DataBindings.RemoveAt(0);
            tbBankPrice.DataBindings.RemoveAt(0);
            tbPaymentedPrice.DataBindings.RemoveAt(0);
            tbPayPrice.DataBindings.RemoveAt(0);
            tbFinalPrice.DataBindings.RemoveAt(0);
            mslPrice2.DataBindings.RemoveAt(0);
            lblPayRemCondition.DataBindings.RemoveAt(0);
            #endregion
            nvgtrPay = nvgtr;
            // From here on bsPayment is the navigator's own BindingSource, so the bindings added
            // below and every EndEdit in this form act on the navigator's current row.
            bsPayment = nvgtr.Bindingsrc;

            cmxBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCode2_", true));
            cmxBon.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCode1_", true));
            cmxCash.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCashCode_", true));
            tbCash.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xCash", true));
            tbBonPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xBonPrice", true));
            tbBankPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xBankAccountPrice", true));
            tbPaymentedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumPaymentedPrice", true));
            tbPayPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumPrice", true));
            tbFinalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xAbsFinalPrice", true));
            mslPrice2.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumChequePrice", true));
            lblPayRemCondition.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xPayRemCondition", true));
        
            // Empties the dataset built by InitializeComponent before it is replaced by the
            // caller's dataset.
            dsPay.Clear();
            dsPay = ds;

            // Both sources now read the caller's dataset: bsPayment through the navigator's
            // DataMember, and bsChequeAndPayment through its designer DataMember.
            bsPayment.DataSource = bsChequeAndPayment.DataSource  = dsPay;
            // Pushes the current row's values into the newly bound controls.
            bsPayment.ResetCurrentItem();
            
            this.Editable = editable;
            // Focus order used by NextControl and PreviousControl; Load focuses entry 0, tbCash.
            this.ControlArray = new List<Control>() { tbCash, cmxCash, 
            tbBonPrice, cmxBon, tbBankPrice, cmxBankAccount, btnOk, };
            // F2 is enabled only while Editable, checked each time through the lambda; Alt+F2 for
            // viewing cheques is always enabled.
            this.PrivateShortcuts = new List<Lib.GeneralMenu.mnItem>() 
            { 
                new Lib.GeneralMenu.mnItem("پرداخت چک", this.btnRegCheque_Click,  Keys.F2, () => { return Editable; },  this.btnRegCheque.Image), 
                new Lib.GeneralMenu.mnItem("نمایش چک", this.btnViewCheques_Click,  Keys.F2 | Keys.Alt, Lib.GeneralMenu.Enablity.AlwaysEnabled, this.btnRegCheque.Image), 
            };
            btnRegCheque.Text = "پرداخت چک"; 
            btnOk.Enabled = this.Editable;
            // The cheque adapter gets the organisation's connection string before any Fill runs.
            spPayChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr(); ;
        }

        private void spPay_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        private void frmShortcutDetails_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the cash amount box on open.
            ControlArray[0].Focus();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A read-only form never saves or closes through this path.
            if (!this.Editable) return;
            // Shift with the save action moves focus back one control instead of saving.
            if (ModifierKeys == Keys.Shift)
            {
                this.PreviousControl(btnOk);
                return;
            }
            // Validate and EndEdit push pending control edits into the row before the amounts
            // below are checked.
            this.Validate();
            bsPayment.EndEdit();
            // Checks three amount and account pairs in order and reports only the first failure:
            // an amount whose Price string compares greater than "0" needs a selected account,
            // with null treated like DBNull. Example: a cash amount of "500" with no cash account
            // stops at this branch and focuses cmxCash.
            if (tbCash.Price.CompareTo("0") == 1 && (Object)(cmxCash.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                MsgLib.Alarm("حساب صندوق مشخص نشده است.");
                cmxCash.Focus();
            }
            else if (tbBonPrice.Price.CompareTo("0") == 1 && (Object)(cmxBon.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                MsgLib.Alarm("حساب بانکی1 مشخص نشده است.");
                cmxBon.Focus();
            }
            else if (tbBankPrice.Price.CompareTo("0") == 1 && (Object)(cmxBankAccount.SelectedValue ?? DBNull.Value) == DBNull.Value)
            {
                MsgLib.Alarm("حساب بانکی2 مشخص نشده است.");
                cmxBankAccount.Focus();
            }
            else
            {
                // Reached only when every pair passes.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // For a key message, WParam carries the virtual-key code.
            int i = msg.WParam.ToInt32();
            // When editable, either of two key codes toggles the discount-percent flag and
            // consumes the key.
            if (this.Editable && (i == 191 || i == 111))
            {
                RegDiscountPercentInPay = !(RegDiscountPercentInPay);
                return true;
            }
            else if (ModifierKeys == Keys.Control && i == 83)
            {
                btnOk_Click(null, new EventArgs());
                return true;
            }
            else if (ModifierKeys == Keys.None && i == 13)
            {
                // Enter on the first card amount skips the account selector when the amount and
                // the row's xCode1_ are both zero. TryParse yields 0 on failure, so empty text and
                // a DBNull code both count as zero. Otherwise the selector's dialog is allowed and
                // Enter falls through to base handling.
                if (ActiveControl == tbBonPrice)
                {
                    decimal pr = 0;
                    Int32 intValue = -1;
                    decimal.TryParse(tbBonPrice.Text, out pr);
                    Int32.TryParse(dr["xCode1_"].ToString(), out intValue);
                    if (pr == 0 && intValue.ToString() == "0")
                    {
                        cmxBon.ShowDialogOnEnter = false;
                        NextControl(cmxBon);
                        return true;
                    }
                    else
                        cmxBon.ShowDialogOnEnter = true;
                }
                // Enter on the second card amount skips cmxBankAccount's dialog when the amount is
                // zero and the row's xCode2_ text is not 0. In every other case the dialog is
                // enabled and the key goes to base handling.
                if (ActiveControl == tbBankPrice)
                {
                    decimal pr = 0;
                    Int32 intValue = -1;
                    decimal.TryParse(tbBankPrice.Text, out pr);
                    Int32.TryParse(dr["xCode2_"].ToString(), out intValue);
                    if (pr == 0 && intValue.ToString() != "0")
                    {
                        cmxBankAccount.ShowDialogOnEnter = false;
                        NextControl(cmxBankAccount);
                        return true;
                    }
                    else
                        cmxBankAccount.ShowDialogOnEnter = true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void tbCash_Enter(object sender, EventArgs e)
        {
        }
        private void tbBonPrice_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sends the focused price box's amount to the first terminal. It runs on the calling
        /// thread, so the TCP branch blocks the form until the read returns or times out. Any
        /// exception not caught inside is swallowed by the outer catch.
        /// </summary>
        private void PcPos_DoWork()
        {
            try
            {
                // Only an MslPrice has a Price to send; with focus elsewhere nothing happens.
                if (!(ActiveControl is MslPrice)) return;
                string amount = ((MslPrice)ActiveControl).Price;
                int port = 0;
                // A missing or unparsable port parses to 0 and falls back to a fixed default port.
                int.TryParse(Registery.StationRecord[Registery.STR.PosPort], out port);
                port = port == 0 ? 17000 : port;
                // A stored value of "0" means unset and is replaced by a fixed default address.
                string ip = Registery.StationRecord[Registery.STR.PosAddress];
                ip = ip == "0" ? "192.168.1.198" : ip;

                // Any PCPOSActived value other than "1" uses the PCPos library; "1" uses the raw
                // TCP message below.
                if (Registery.StationRecord[Registery.STR.PCPOSActived] != "1")
                {
                    if (Registery.StationRecord[Registery.STR.PCPOSType] == "1")
                    {
                        // PCPOSType "1" selects a serial link. int.Parse on the baud rate throws
                        // on bad text, which the outer catch swallows, and no payment is sent.
                        pcPos.InitSerial(Registery.StationRecord[Registery.STR.SerialPort], int.Parse(Registery.StationRecord[Registery.STR.SerialPortBoudRate]));
                    }
                    else
                    {
                        try
                        {
                            // A payment still running is stopped before the LAN link is
                            // re-initialised; failures here are ignored, and the payment call is
                            // still attempted.
                            if (PCPos.IsExecutionInProgress) pcPos.Stop();
                            pcPos.InitLAN(ip, port);
                        }
                        catch
                        {
                        }
                    }
                    MyHandler handle = new MyHandler();
                    // The amount is passed in both amount positions, with an empty string in the
                    // second argument.
                    pcPos.DoASyncPayment(amount, "", amount, DateTime.Now, handle);

                }
                else
                {
                    TcpClient PinPoolClient = null;
                    try
                    {
                        ServicePointManager.Expect100Continue = false;
                        var buffer = new Byte[10025];

                        // The TcpClient constructor connects immediately and throws if the
                        // connection fails; that is handled by the catch below.
                        PinPoolClient = new TcpClient(ip, port);
                        if (!PinPoolClient.Connected)
                            return;

                        // Note that TcpClient like NetworkStream implements IDisposable!

                        NetworkStream stream = PinPoolClient.GetStream();

                        // Translate the passed e.g.:{"ServiceCode" :"0"} message into ASCII and store it as a Byte array.

                        var str = "{\"ServiceCode\" :\"1";
                        // For Price "250000" the payload is {"ServiceCode" :"1","Amount":"250000"}
                        // sent as ASCII.
                        str += "\",\"Amount\":\"" + amount;
                        str += "\"}";

                        Byte[] data = System.Text.Encoding.ASCII.GetBytes(str);

                        // Send the message to the connected TcpServer. 
                        stream.Write(data, 0, data.Length);
                        // Receive the TcpServer.response.

                        // Read the first batch of the TcpServer response bytes.
                        stream.ReadTimeout = 180000;
                        // Waits up to 180000 ms (three minutes) for the first response batch, at
                        // most 10025 bytes.
                        int bytes = stream.Read(buffer, 0, buffer.Length);
                        PinPoolClient.Close();
                    }
                    catch (Exception exp)
                    {
                        // If the client was never created, Close throws on null; the empty catch
                        // absorbs that after the message box.
                        try
                        {
                            MessageBox.Show(exp.Message.ToString());
                            PinPoolClient.Close();
                        }
                        catch
                        {
                        }
                    }
                }         
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as PcPos_DoWork for the second terminal, except that it uses PosAddress2 and
        /// its own default address. Port and PCPos settings are shared.
        /// </summary>
        private void PcPos2_DoWork()
        {
            try
            {
                if (!(ActiveControl is MslPrice)) return;
                string amount = ((MslPrice)ActiveControl).Price;
                int port = 0;
                int.TryParse(Registery.StationRecord[Registery.STR.PosPort], out port);
                port = port == 0 ? 17000 : port;
                string ip = Registery.StationRecord[Registery.STR.PosAddress2];
                ip = ip == "0" ? "192.168.1.199": ip;

                if (Registery.StationRecord[Registery.STR.PCPOSActived] != "1")
                {
                    if (Registery.StationRecord[Registery.STR.PCPOSType] == "1")
                    {
                        pcPos.InitSerial(Registery.StationRecord[Registery.STR.SerialPort], int.Parse(Registery.StationRecord[Registery.STR.SerialPortBoudRate]));
                    }
                    else
                    {
                        try
                        {
                            if (PCPos.IsExecutionInProgress) pcPos.Stop();
                            pcPos.InitLAN(ip, port);
                        }
                        catch
                        {
                        }
                    }
                    MyHandler handle = new MyHandler();
                    pcPos.DoASyncPayment(amount, "", amount, DateTime.Now, handle);

                }
                else
                {
                    TcpClient PinPoolClient = null;
                    try
                    {
                        ServicePointManager.Expect100Continue = false;
                        var buffer = new Byte[10025];

                        PinPoolClient = new TcpClient(ip, port);
                        if (!PinPoolClient.Connected)
                            return;

                        // Note that TcpClient like NetworkStream implements IDisposable!

                        NetworkStream stream = PinPoolClient.GetStream();

                        // Translate the passed e.g.:{"ServiceCode" :"0"} message into ASCII and store it as a Byte array.

                        var str = "{\"ServiceCode\" :\"1";
                        str += "\",\"Amount\":\"" + amount;
                        str += "\"}";

                        Byte[] data = System.Text.Encoding.ASCII.GetBytes(str);

                        // Send the message to the connected TcpServer. 
                        stream.Write(data, 0, data.Length);
                        // Receive the TcpServer.response.

                        // Read the first batch of the TcpServer response bytes.
                        stream.ReadTimeout = 180000;
                        int bytes = stream.Read(buffer, 0, buffer.Length);
                        PinPoolClient.Close();
                    }
                    catch (Exception exp)
                    {
                        try
                        {
                            MessageBox.Show(exp.Message.ToString());
                            PinPoolClient.Close();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void tbBankPrice_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Space, only when editable, fills this box with the row's xFinalPrice. The box is zeroed
        /// and committed first, so xFinalPrice is read without this field's old amount. The cast
        /// needs xFinalPrice to hold a long. Example: xFinalPrice 1200 gives 1200, and -300 gives
        /// "0".
        /// </summary>
        private void tbBonPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Editable)
                if (e.KeyCode == Keys.Space)
                {
                    tbBonPrice.Price = "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    tbBonPrice.Price = ((long)dr["xFinalPrice"]) > 0 ? dr["xFinalPrice"].ToString() : "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    return;
                }
            // F4 reaches the first terminal even when the form is not editable.
            if (e.KeyCode == Keys.F4)
            {
                PcPos_DoWork();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same Space fill as tbBonPrice_KeyDown; F4 here targets the second terminal.
        /// </summary>
        private void tbBankPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Editable)
                if (e.KeyCode == Keys.Space)
                {
                    tbBankPrice.Price = "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    tbBankPrice.Price = ((long)dr["xFinalPrice"]) > 0 ? dr["xFinalPrice"].ToString() : "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    return;
                }
            if (e.KeyCode == Keys.F4)
            {
                PcPos2_DoWork();
                e.Handled = true;
            }
        }
        private void tbDisCount_Leave(object sender, EventArgs e)
        {
            if (!this.Editable) return;

            // A pending discount-percent toggle is committed and cleared before the final commit
            // and refresh.
            if (RegDiscountPercentInPay)
            {
                bsPayment.EndEdit();
                RegDiscountPercentInPay = false;
            }
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();

        }
        private void tbDisCount_Enter(object sender, EventArgs e)
        {
        }
        private void tbCash_KeyDown(object sender, KeyEventArgs e)
        {
            // The cash box has Space fill but no F4 terminal call, and does nothing when
            // read-only.
            if (!this.Editable) return;
            if (e.KeyCode == Keys.Space)
            {
                tbCash.Price = "0";
                bsPayment.EndEdit();
                bsPayment.ResetCurrentItem();
                // The row is re-read after zeroing, so xFinalPrice excludes the old cash amount.
                tbCash.Price = ((long)dr["xFinalPrice"]) > 0 ? dr["xFinalPrice"].ToString() : "0";
                bsPayment.EndEdit();
                bsPayment.ResetCurrentItem();
            }
        }
        private void tbCash_Leave(object sender, EventArgs e)
        {
            if (!this.Editable) return;
            // Committing on leave lets every control bound to the same row, such as the paid total
            // and remaining amount, re-read its values.
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();

        }
        private void tbBankPrice_Leave(object sender, EventArgs e)
        {
            if (!this.Editable) return;
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }
        private void tbBonPrice_Leave(object sender, EventArgs e)
        {
            if (!this.Editable) return;
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }
        private void tbCash_Validated(object sender, EventArgs e)
        {
        }

        public int _x
        {
            // Cast fails if x_ is DBNull or not an int.
            get { return (int)nvgtrPay["x_"] ; }
        }

        /// <summary>
        /// When true, the cheque-type dialog is shown and cancelling it aborts registration; when
        /// false, the dialog's default type is used.
        /// </summary>
        public bool _IsPay = true;
        private void btnRegPay_Click(object sender, EventArgs e)
        {
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        private void btnRegCheque_Click(object sender, EventArgs e)
        {
            if (!this.Editable) return;
            // A saving step runs only with a current row, and an editor error from GuarantySave
            // stops registration.
            if (bsPayment.Current == null) return;
            if (nvgtrPay.GuarantySave() == vshNavigator.SaveResult.EditorError) return;
            bsPayment.ResetCurrentItem();
            frmSelectChequeType frmCh = new frmSelectChequeType();
            if (_IsPay) { frmCh.ShowDialog(); if (frmCh.DialogResult == DialogResult.Cancel) return; }
            int _x = (int)nvgtrPay["x_"];
            // A DBNull xCode_ becomes -1 before it is passed on as the counterparty code.
            int _xCode_ = (int)(((object)nvgtrPay["xCode_"] == DBNull.Value) ? -1 : nvgtrPay["xCode_"]);
            if (_IsPay && (frmCh._ChgequeType == frmCheque.ChequeType.Normal))
            {
                // The Normal type opens the cheque IO list in Pay mode with xWhich 10, linked to
                // this row's x_ and xArticle_.
                frmChequeIOList frmSelect = new frmChequeIOList(frmChequeIO.IoKind.Pay, (int)dr["xCode_"], null, "");
                frmSelect._Code2_ = _xCode_;
                frmSelect._xFactor = int.Parse(nvgtrPay["x_"].ToString());
                frmSelect._xWhich = 10;
                frmSelect.xArticle_ = (int)nvgtrPay["xArticle_"];
                frmSelect.ShowDialog();
            }
            else
            {
                frmCheque frmSelect1 = new frmCheque(-1, null, frmCh._ChgequeType, _xCode_, frmCheque.Which.Disable, false, _x, null, "");
                frmSelect1._Factor = (int)nvgtrPay["x_"];
                frmSelect1.xArticle_ = (int)nvgtrPay["xArticle_"];
                frmSelect1.StartPosition = FormStartPosition.Manual;
                long d;
                // The factor price passed on is xFinalPrice when it parses to a positive long,
                // otherwise 0.
                frmSelect1.xFactorPrice = (long.TryParse(dr["xFinalPrice"].ToString(), out d) ? d : 0) > 0 ? (long)dr["xFinalPrice"] : 0;
                frmSelect1._Which = frmCheque.Which.Disable;
                // Centres the form on the working area, shifted left 50 and up 80. Example: width
                // 1920 with a form of 800 gives x = 510.
                frmSelect1.Location = new System.Drawing.Point(
                (Screen.PrimaryScreen.WorkingArea.Width - frmSelect1.Width) / 2 - 50,
                (Screen.PrimaryScreen.WorkingArea.Height - frmSelect1.Height) / 2 - 80);
                frmSelect1.xFactorDate = nvgtrPay["xDate"].ToString();
                frmSelect1.xOpenState = OpenState.Factor;
                 frmSelect1.ShowDialog();
            }
            frmCh.Dispose();

            // After either form closes, cheque totals for x_ are reloaded. First() needs at least
            // one result row, and its xSumChequePrice goes to both the navigator column and
            // mslPrice2.
            spPayChequeAndPayment_SelectTableAdapter.Fill(dsPay.spPayChequeAndPayment_Select, (int)nvgtrPay["x_"]);
            nvgtrPay["xSumChequePrice"] = mslPrice2.Price = dsPay.spPayChequeAndPayment_Select.First().xSumChequePrice.ToString();
            nvgtrPay.EndEdit();
        }
        private void btnRegPayment_Click(object sender, EventArgs e)
        {
        }
        private void btnViewCheques_Click(object sender, EventArgs e)
        {
            // The viewer receives Editable, so a read-only payment opens it read-only. Totals are
            // re-synced afterward, the same way as after registration.
            new frmShowOrderCheque((int)nvgtrPay["x_"], this.Editable, false).ShowDialog();
            spPayChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr(); ;
            spPayChequeAndPayment_SelectTableAdapter.Fill(dsPay.spPayChequeAndPayment_Select, (int)nvgtrPay["x_"]);
            nvgtrPay["xSumChequePrice"] = mslPrice2.Price = dsPay.spPayChequeAndPayment_Select.First().xSumChequePrice.ToString();
            nvgtrPay.EndEdit();
        }
        private void btnViewPayments_Click(object sender, EventArgs e)
        {

        }
        private void lblPayRemCondition_TextChanged(object sender, EventArgs e)
        {
            // The text comes from xPayRemCondition: red when it equals the designer's default
            // text, green for anything else.
            if (lblPayRemCondition.Text != "بدهکار")
                lblPayRemCondition.ForeColor = Color.Green;
            else lblPayRemCondition.ForeColor = Color.Red;
        }

        /// <summary>
        /// Toggled by the two key codes in ProcessCmdKey and cleared by tbDisCount_Leave.
        /// </summary>
        private bool RegDiscountPercentInPay
        {
            get { return rdpif; }
            set
            {

                rdpif = value;
            }
        }
        private bool rdpif = false;
        private void tbDisCount_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void cmxBon_Enter(object sender, EventArgs e)
        {
            // The first card account may be left empty only while its amount is exactly "0"; "100"
            // makes it required.
            cmxBon.AllowLeftEmpty = tbBonPrice.Price == "0";
        }
        private void cmxBankAccount_Enter(object sender, EventArgs e)
        {
            // Same rule for the second card account and its amount.
            cmxBankAccount.AllowLeftEmpty = tbBankPrice.Price == "0";
        }

        /// <summary>
        /// Reloads the cheque-and-payment table for the navigator's x_ with a fresh connection
        /// string and always reports success.
        /// </summary>
        public override bool FillAction()
        {

            spPayChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr(); ;
            spPayChequeAndPayment_SelectTableAdapter.Fill(dsPay.spPayChequeAndPayment_Select, (int)nvgtrPay["x_"]);
            return true;
        }

        /// <summary>
        /// Holds the navigator's BindingSource once the constructor runs; all EndEdit and
        /// ResetCurrentItem calls act on that shared source.
        /// </summary>
        private BindingSource bsPayment;
        #region Properties
        /// <summary>
        /// The current row as a DataRowView, or null when there is no current item; callers here
        /// index it without a null check.
        /// </summary>
        private DataRowView dr { get { if (bsPayment.Current == null) return null; return (bsPayment.Current as DataRowView); } }
        #endregion
    }
}
