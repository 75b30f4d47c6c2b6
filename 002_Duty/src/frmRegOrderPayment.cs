/*
 * Lets the user enter how an order is settled: a discount, a cash amount with its cash account,
 * two card-reader amounts with their bank accounts, and cheques. The constructor drops the
 * designer's bindings and rebinds every control to the navigator's binding source, so edits here
 * land directly in the caller's current order row. Leave and KeyDown handlers commit each edit
 * with EndEdit and ResetCurrentItem so derived fields such as xFinalPrice refresh on screen. F4 on
 * a card-reader box sends that amount to a POS terminal, cheque actions open other forms, and Save
 * checks that every nonzero amount has an account before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lib;
using Duty.Input.ds;
using static Lib.Datum;
using Accounting;
using Components;

namespace Duty
{
    public partial class frmRegOrderPayment : frmBase
    {
        /// <summary>
        /// Backing field for RegDiscountPercentInOrder; when true, the discount box is read as a
        /// percent on Leave.
        /// </summary>
        private bool rdpif = false; // رجیستری تخفیف درصدی فاکتور  

        /// <summary>
        /// Key of the current order, read through the navigator rather than the local binding
        /// source.
        /// </summary>
        public int _x { get { return nvgtrOrder["x_"]; } }

        /// <summary>
        /// Set from the constructor; when false, Save, the editing key handlers, cheque entry and
        /// the Leave commits all return early.
        /// </summary>
        public bool Editable { get; set; }

        /// <summary>
        /// Chooses the cheque flow: true shows the cheque-type selector and the outgoing cheque
        /// image, false goes straight to a general cheque.
        /// </summary>
        public bool _IsPay;

        /// <summary>
        /// One POS library instance shared by both card-reader paths; each call re-initialises it
        /// for the chosen terminal.
        /// </summary>
        private PosInterface.PCPos pcPos = new PosInterface.PCPos();

        /// <summary>
        /// Current row of bsPayment as a DataRowView, or null when there is no current item;
        /// handlers index it without a null check.
        /// </summary>
        private System.Data.DataRowView dr { get { if (bsPayment.Current == null) return null; else return bsPayment.Current as System.Data.DataRowView; } }

        #region Data

        /// <summary>
        /// Caller's navigator; supplies bsPayment, column access by name, GuarantySave and EndEdit.
        /// </summary>
        private vshNavigator nvgtrOrder;

        #endregion

        #region Form Events

        /// <summary>
        /// ds, nvgtr and the flags come from the opening form; the dataset replaces the designer's
        /// own instance.
        /// </summary>
        public frmRegOrderPayment(dsOrder ds, bool xIsPay, bool editable, vshNavigator nvgtr)
        {
            // Must run first: the removals below assume each control has exactly the one binding
            // the designer added.
            InitializeComponent();

            // Set Binding to Null
            this.cmxBankAccount.DataBindings.RemoveAt(0);
            // Index 0 is that designer binding; a control without it would throw here.
            this.cmxBon.DataBindings.RemoveAt(0);
            this.cmxCash.DataBindings.RemoveAt(0);
            this.tbCash.DataBindings.RemoveAt(0);
            this.tbBonPrice.DataBindings.RemoveAt(0);
            this.tbBankPrice.DataBindings.RemoveAt(0);
            this.tbPaymentedPrice.DataBindings.RemoveAt(0);
            this.tbDisCount.DataBindings.RemoveAt(0);
            this.textBox1.DataBindings.RemoveAt(0);
            this.tbSum.DataBindings.RemoveAt(0);
            this.tbOrderPrice.DataBindings.RemoveAt(0);
            this.tbFinalPrice.DataBindings.RemoveAt(0);
            this.mslPrice2.DataBindings.RemoveAt(0);
            this.mslPrice3.DataBindings.RemoveAt(0);
            this.lblOrderRemCondition.DataBindings.RemoveAt(0);

            nvgtrOrder = nvgtr;
            // From here on bsPayment is the navigator's source, so the bindings below write into
            // the caller's data.
            bsPayment = nvgtr.Bindingsrc;

            // Set Bindings
            this.cmxBankAccount.DataBindings.Add(new Binding("SelectedValue", bsPayment, "xCode2_", true));
            // xCode1_ is the first card-reader account, read again by the Enter-key logic in
            // ProcessCmdKey.
            this.cmxBon.DataBindings.Add(new Binding("SelectedValue", bsPayment, "xCode1_", true));
            this.cmxCash.DataBindings.Add(new Binding("SelectedValue", bsPayment, "xCashCode_", true));
            // formattingEnabled is true on every binding so MslPrice's string Price converts to
            // and from the column type.
            this.tbCash.DataBindings.Add(new Binding("Price", bsPayment, "xCash", true));
            this.tbBonPrice.DataBindings.Add(new Binding("Price", bsPayment, "xBonPrice", true));
            this.tbBankPrice.DataBindings.Add(new Binding("Price", bsPayment, "xBankAccountPrice", true));
            this.tbPaymentedPrice.DataBindings.Add(new Binding("Price", bsPayment, "xSumPaymentedPrice", true));
            this.tbDisCount.DataBindings.Add(new Binding("Price", bsPayment, "xDiscount", true));
            this.textBox1.DataBindings.Add(new Binding("Text", bsPayment, "xDiscountRate", true));
            this.tbSum.DataBindings.Add(new Binding("Price", bsPayment, "xPaymentPrice", true));
            this.tbOrderPrice.DataBindings.Add(new Binding("Price", bsPayment, "xOrderPrice", true));
            this.tbFinalPrice.DataBindings.Add(new Binding("Text", bsPayment, "xAbsFinalPrice", true));
            this.mslPrice2.DataBindings.Add(new Binding("Price", bsPayment, "xSumChequePrice", true));
            // Both summary boxes are now fed from bsPayment, where btnRegCheque_Click and
            // btnViewCheques_Click write xSumChequePrice back.
            this.mslPrice3.DataBindings.Add(new Binding("Price", bsPayment, "xSumPaymentPrice", true));
            this.lblOrderRemCondition.DataBindings.Add(new Binding("Text", bsPayment, "xOrderRemCondition", true));

            // Empties the designer-created dataset before the field is pointed at the caller's ds.
            this.dsOrder.Clear();
            this.dsOrder = ds;
            // The cheque/payment summary source and bsPayment both end up on the caller's dataset.
            this.bsChequeAndPayment.DataSource = this.bsPayment.DataSource = this.bsPayment.DataSource = dsOrder;
            // Forces the rebound controls to read the current row right away.
            this.bsPayment.ResetCurrentItem();
            
            Editable = editable;
            this._IsPay = xIsPay;

            // Add Controls to Arrays
            this.ControlArray = new List<Control>() { tbDisCount, // 0
                tbCash,     // 1
                cmxCash,    // 2
                tbBonPrice, // 3
                cmxBon,     // 4
                tbBankPrice,// 5
                cmxBankAccount, // 6
                btnOk};    // 7


            // Form-specific menu entries with their shortcut keys; the lambdas re-read Editable
            // each time, so the register actions follow its current value.
            this.PrivateShortcuts = new List<GeneralMenu.mnItem>() {
                new GeneralMenu.mnItem("سایر پردخت‌های نقدی", btnRegPay_Click, Keys.Control | Keys.P, () => Editable),
                new GeneralMenu.mnItem(),

                new GeneralMenu.mnItem("پرداخت چک", btnRegCheque_Click, Keys.F2, () => Editable, this.btnRegCheque.Image),
                new GeneralMenu.mnItem("نمایش چک", btnViewCheques_Click, Keys.F2 | Keys.Alt, GeneralMenu.Enablity.Both, this.btnRegCheque.Image),
                new GeneralMenu.mnItem(),

                new GeneralMenu.mnItem("پرداخت اقساطی", btnRegPayment_Click, Keys.F3, () => Editable),
                new GeneralMenu.mnItem("نمایش اقساط", btnViewPayments_Click, Keys.F3 | Keys.Alt, GeneralMenu.Enablity.Both) };

            // Design
            if (xIsPay)
            {
                this.btnRegCheque.Text = "پرداخت چک";
                this.btnRegCheque.Image = Properties.Resources.btnRegChequeOut_Image;
            }
            else
            {
                this.btnRegCheque.Text = "دریافت چک";
                this.btnRegCheque.Image = Properties.Resources.btnRegCheque_Image;
            }

            // Disable Private form shortcut buton
            btnOk.Enabled = Editable;

            // Chained assignment gives both stored-procedure adapters the same organisation
            // connection string.
            this.spRegOrderPayment_SelectTableAdapter.Connection.ConnectionString=
            this.spOrderChequeAndPayment_SelectTableAdapter.Connection.ConnectionString=
                Organ.GetConnectionStr();
        }

        private void spOrder_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {

        }

        private void frmShortcutDetails_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the discount box, the first entry of ControlArray.
            this.ControlArray[0].Focus();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A read-only form never validates or returns OK, so the dialog result stays as it
            // was.
            if (!Editable) return;

            // Shift+click, or Shift with Ctrl+S, moves focus back instead of saving.
            if (ModifierKeys == Keys.Shift)
                PreviousControl(btnOk);
            else
            {
                // Validate pushes pending control values into bindings; EndEdit then commits them
                // to the row before the checks read them.
                Validate();
                bsPayment.EndEdit();

                // An amount above "0" with a null or DBNull account blocks saving; the checks run
                // cash, then first reader, then second reader, and only the first failure is
                // reported and focused.
                if ((tbCash.Price.CompareTo("0") == 1) && (cmxCash.SelectedValue ?? DBNull.Value) == DBNull.Value)
                {
                    MsgLib.Alarm("حساب صندوق مشخص نشده است.");
                    cmxCash.Focus();
                }
                else if ((tbBonPrice.Price.CompareTo("0") == 1) && (cmxBon.SelectedValue ?? DBNull.Value) == DBNull.Value)
                {
                    MsgLib.Alarm("حساب بانکی1 مشخص نشده است.");
                    cmxBon.Focus();
                }
                else if ((tbBankPrice.Price.CompareTo("0") == 1) && (cmxBankAccount.SelectedValue ?? DBNull.Value) == DBNull.Value)
                {
                    MsgLib.Alarm("حساب بانکی2 مشخص نشده است.");
                    cmxBankAccount.Focus();
                }
                else
                {
                    // Reached only when every nonzero amount has an account; the caller reads
                    // DialogResult.OK as the signal to keep the changes.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Key code taken from the message's WParam and compared against key values below.
            int ax = msg.WParam.ToInt32();

            // While editing with focus in the discount box, either of these two key codes flips
            // the amount/percent mode and is consumed, so it never reaches the box.
            if (Editable && tbDisCount.Focused && (ax == 191 || ax == 111))
            {
                RegDiscountPercentInOrder = !RegDiscountPercentInOrder;
                return true;
            }
            else if (ModifierKeys == Keys.Control && ax == (long)Keys.S)
            {
                // Ctrl+S runs the same path as clicking Save, including its early return when not
                // editable.
                btnOk_Click(null, new EventArgs());return true;
            }
            if (ModifierKeys == Keys.None && ax == (long)Keys.Enter)
            {
                // On Enter from the first reader amount: code is 0 both for a stored zero and when
                // xCode1_ is null, because TryParse fails on the empty string and leaves 0. If the
                // amount is also 0, the account dialog is suppressed and focus skips past cmxBon.
                if (ActiveControl == tbBonPrice)
                {
                    decimal price = 0;
                    int code = -1;

                    decimal.TryParse(tbBonPrice.Text, out price);
                    int.TryParse(dr["xCode1_"].ToString(), out code);

                    // Example: price 0 with xCode1_ DBNull gives code 0, so the skip branch runs;
                    // price 5000 turns the dialog back on.
                    if (price == 0 && code.ToString()=="0")
                    {
                        cmxBon.ShowDialogOnEnter = false;
                        NextControl(cmxBon);
                        return true;
                    }
                    else
                        cmxBon.ShowDialogOnEnter = true;
                }

                // Same shape for the second reader, but the skip branch here runs when price is 0
                // and code is not 0.
                if (ActiveControl == tbBankPrice) 
                {
                    decimal price = 0;
                    
                    decimal.TryParse(tbBankPrice.Text, out price);
                    int code = -1;
                    int.TryParse(dr["xCode2_"].ToString(), out code);

                    if (price == 0 && code.ToString() != "0")
                    {
                        cmxBankAccount.ShowDialogOnEnter = false;
                        NextControl(cmxBankAccount);
                        return true;
                    }
                    else
                        cmxBankAccount.ShowDialogOnEnter = true;
                }
            }
            // Keys not consumed above go through frmBase's normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region [control Enter/Leave]

        private void tbCash_Enter(object sender, EventArgs e)
        {
        }

        private void tbBonPrice_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the focused MslPrice's amount to the first card terminal; the F4 handler on
        /// tbBonPrice calls it. The outer catch means a bad setting, such as a non-numeric serial
        /// number, ends the attempt without a message.
        /// </summary>
        void PcPos_DoWork()
        {
            try
            {
                // Works from ActiveControl, not from tbBonPrice, so it sends whatever price box
                // has focus.
                if (!(ActiveControl is MslPrice)) return;
                string price = ((MslPrice)ActiveControl).Price;
                int port = 0;
                int.TryParse(Registery.StationRecord[Registery.STR.PosPort], out port);
                // A missing or unparsable port setting becomes 0 and falls back to the fixed
                // default port.
                port = port == 0 ? 17000 : port;
                string IP = Registery.StationRecord[Registery.STR.PosIpAddress];
                // A stored "0" means no address is configured, so a fixed default is used.
                IP = IP == "0" ? "192.168.1.198" : IP;

                // Any IsTakSoo value other than "1" uses the PosInterface library, over serial or
                // LAN; "1" uses the raw TCP branch below.
                if (Registery.StationRecord[Registery.STR.IsTakSoo] != "1")
                {
                    if (Registery.StationRecord[Registery.STR.IsSerialPort] == "1")
                    {
                        pcPos.InitSerial(Registery.StationRecord[Registery.STR.SerialPort], int.Parse(Registery.StationRecord[Registery.STR.SerialNumber]));
                    }
                    else
                    {
                        try
                        {
                            // Stops a transaction that is still running before re-initialising the
                            // LAN connection; failures here are swallowed and the payment is
                            // attempted anyway.
                            if (PosInterface.PCPos.IsExecutionInProgress) pcPos.Stop();
                            pcPos.InitLAN(IP, port);
                        }
                        catch { }
                    }
                    MyHandler mh = new MyHandler();
                    // The amount is passed twice, with an empty second argument and the current
                    // time; the result arrives asynchronously through MyHandler.
                    pcPos.DoASyncPayment(price, "", price, DateTime.Now, mh);
                }
                else
                {
                    System.Net.Sockets.TcpClient client = null;
                    try
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        Byte[] data = new Byte[10025];

                        // The constructor connects synchronously and throws on failure, which the
                        // catch below shows in a message box.
                        client = new System.Net.Sockets.TcpClient(IP, port);

                        if (!client.Connected)
                        {
                            return;
                        }

                        //// Get a client stream for reading and writing.
                        System.Net.Sockets.NetworkStream stream = client.GetStream();

                        // Builds a small JSON request with ServiceCode and Amount; price is
                        // inserted as text without escaping.
                        string TransactionAttribute = "{\"ServiceCode\" :\"" + "1";
                        TransactionAttribute += "\",\"Amount\":\"" + price;
                        TransactionAttribute += "\"}";
                        //Convert to Bytes
                        byte[] data1 = Encoding.ASCII.GetBytes(TransactionAttribute);

                        // Send the message to the connected TcpServer. 
                        stream.Write(data1, 0, data1.Length);

                        // Waits up to 180000 ms, three minutes, for one reply, blocking the UI
                        // thread; a timeout throws into the catch below.
                        stream.ReadTimeout = 180000;
                        Int32 bytes = stream.Read(data, 0, data.Length);
                        client.Close();
                    }
                    catch (Exception e)
                    {
                        // client is null if the connection itself failed; the inner catch absorbs
                        // the resulting exception from Close.
                        try
                        {
                            MessageBox.Show(e.Message.ToString());
                            client.Close();
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same procedure as PcPos_DoWork for the second terminal, called by F4 in tbBankPrice; it
        /// reads PosIpAddress2 and has its own default address, while the port and serial settings
        /// are shared.
        /// </summary>
        void PcPos2_DoWork()
        {
            try
            {
                if (!(ActiveControl is MslPrice)) return;
                string price = ((MslPrice)ActiveControl).Price;
                int port = 0;
                int.TryParse(Registery.StationRecord[Registery.STR.PosPort], out port);
                port = port == 0 ? 17000 : port;
                string IP = Registery.StationRecord[Registery.STR.PosIpAddress2];
                IP = IP == "0" ? "192.168.1.199" : IP;

                if (Registery.StationRecord[Registery.STR.IsTakSoo] != "1")
                {
                    if (Registery.StationRecord[Registery.STR.IsSerialPort] == "1")
                    {
                        pcPos.InitSerial(Registery.StationRecord[Registery.STR.SerialPort], int.Parse(Registery.StationRecord[Registery.STR.SerialNumber]));
                    }
                    else
                    {
                        try
                        {
                            if (PosInterface.PCPos.IsExecutionInProgress) pcPos.Stop();
                            pcPos.InitLAN(IP, port);
                        }
                        catch { }
                    }
                    MyHandler mh = new MyHandler();
                    pcPos.DoASyncPayment(price, "", price, DateTime.Now, mh);
                }
                else
                {
                    System.Net.Sockets.TcpClient client = null;
                    try
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        Byte[] data = new Byte[10025];

                        client = new System.Net.Sockets.TcpClient(IP, port);

                        if (!client.Connected)
                        {
                            return;
                        }

                        //// Get a client stream for reading and writing.
                        System.Net.Sockets.NetworkStream stream = client.GetStream();

                        string TransactionAttribute = "{\"ServiceCode\" :\"" + "1";
                        TransactionAttribute += "\",\"Amount\":\"" + price;
                        TransactionAttribute += "\"}";
                        //Convert to Bytes
                        byte[] data1 = Encoding.ASCII.GetBytes(TransactionAttribute);

                        // Send the message to the connected TcpServer. 
                        stream.Write(data1, 0, data1.Length);

                        stream.ReadTimeout = 180000;
                        Int32 bytes = stream.Read(data, 0, data.Length);
                        client.Close();
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            MessageBox.Show(e.Message.ToString());
                            client.Close();
                        }
                        catch { }
                    }
                }

            }
            catch { }
        }


        private void tbBankPrice_Enter(object sender, EventArgs e)
        {
        }

        private void tbDisCount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion


        #region [control LostFocus]

        /// <summary>
        /// Commits the discount and, in percent mode, turns the typed percent into an amount of
        /// xSum.
        /// </summary>
        private void tbDisCount_Leave(object sender, EventArgs e)
        {
            if (!Editable) return;
            if (RegDiscountPercentInOrder)
            {
                // Example: 10 typed with xSum 250000 gives 25000; the long cast drops any
                // fraction, so 12.5% of 333 stores 41.
                decimal result = decimal.Parse(tbDisCount.Price) * (long)dr["xSum"] / 100;
                tbDisCount.Price = result.ToString();
                dr["xDiscount"] = (long)result;

                // Percent mode is single-use: it switches back to amount mode once converted.
                bsPayment.EndEdit(); RegDiscountPercentInOrder = false;
            }

            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        private void tbDisCount_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Space fills the cash box with what is still owed.
        /// </summary>
        private void tbCash_KeyDown(object sender, KeyEventArgs e)
        {
            if (!Editable) return;

            if (e.KeyCode == Keys.Space)
            {
                // Zeroes and commits the box before reading xFinalPrice, so the amount already in
                // this box is cleared before the remaining balance is read.
                tbCash.Price = "0";
                bsPayment.EndEdit();
                bsPayment.ResetCurrentItem();

                // Example: xFinalPrice 120000 puts 120000 in the box; a zero or negative balance
                // such as -5000 puts "0".
                tbCash.Price = ((long)dr["xFinalPrice"] > 0) ? dr["xFinalPrice"].ToString() : "0";
                bsPayment.EndEdit();
                bsPayment.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Each amount box commits on Leave so totals bound to bsPayment refresh before the next
        /// field.
        /// </summary>
        private void tbCash_Leave(object sender, EventArgs e)
        {
            if (!Editable) return;
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        private void tbBankPrice_Leave(object sender, EventArgs e)
        {
            if (!Editable) return;
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        private void tbBonPrice_Leave(object sender, EventArgs e)
        {
            if (!Editable) return;
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        /// <summary>
        /// Space works like tbCash_KeyDown; F4 runs the POS transfer even on a read-only form,
        /// since it sits outside the Editable check.
        /// </summary>
        private void tbBonPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (Editable)
            {
                if (e.KeyCode == Keys.Space)
                {
                    tbBonPrice.Price = "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();

                    tbBonPrice.Price = ((long)dr["xFinalPrice"] > 0) ? dr["xFinalPrice"].ToString() : "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    return;
                }
            }
            // Handled stops the box from processing F4 itself.
            if (e.KeyCode == Keys.F4) { PcPos_DoWork(); e.Handled = true; }
        }

        /// <summary>
        /// Same as tbBonPrice_KeyDown, but F4 targets the second terminal.
        /// </summary>
        private void tbBankPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (Editable)
            {
                if (e.KeyCode == Keys.Space)
                {
                    tbBankPrice.Price = "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    tbBankPrice.Price = ((long)dr["xFinalPrice"] > 0) ? dr["xFinalPrice"].ToString() : "0";
                    bsPayment.EndEdit();
                    bsPayment.ResetCurrentItem();
                    return;
                }
            }
            if (e.KeyCode == Keys.F4) { PcPos2_DoWork(); e.Handled = true; }
        }

        #endregion

        private void tbCash_Validated(object sender, EventArgs e)
        {
        }

        #region [Private Menu Actions]

        /// <summary>
        /// Ctrl+P menu action; it only commits and refreshes the current row.
        /// </summary>
        private void btnRegPay_Click(object sender, EventArgs e)
        {
            bsPayment.EndEdit();
            bsPayment.ResetCurrentItem();
        }

        /// <summary>
        /// Registers a cheque against this order; the order must save through the navigator first,
        /// so the cheque forms work with a stored order key.
        /// </summary>
        private void btnRegCheque_Click(object sender, EventArgs e)
        {
            if (!Editable) return;
            if (bsPayment.Current == null) return;
            if (nvgtrOrder.GuarantySave() == vshNavigator.SaveResult.Failed) return;
            // Refreshes the bound controls after GuarantySave, which may have updated the row.
            bsPayment.ResetCurrentItem();

            frmSelectChequeType frmSelectChequeType;
            int xarticle, code;
            frmSelectChequeType = new frmSelectChequeType();
            // Only the paying flow asks for a cheque type; Cancel aborts with nothing opened or
            // refreshed.
            if (_IsPay)
            {
                frmSelectChequeType.ShowDialog();
                if (frmSelectChequeType.DialogResult == DialogResult.Cancel) return;
            }
            else
            {
                frmSelectChequeType._ChgequeType = frmCheque.ChequeType.General_Cheque;
            }

            xarticle = nvgtrOrder["x_"];
            // Missing xCode_ is passed on as -1.
            code = (object)nvgtrOrder["xCode_"] == DBNull.Value ? -1 : nvgtrOrder["xCode_"];

            // A general cheque in the paying flow goes to the cheque-list form for this party;
            // every other case opens a single new cheque form.
            if (_IsPay && frmSelectChequeType._ChgequeType == frmCheque.ChequeType.General_Cheque)
            {
                frmChequeIOList frm = new frmChequeIOList(frmChequeIO.IoKind.Duty_Pay_1, (int)dr["xCode_"], (object)nvgtrOrder["xCrsOrder_"] == DBNull.Value ? (int?)null : (int)nvgtrOrder["xCrsOrder_"], nvgtrOrder["xCrsName"].ToString());
                frm._Code2_ = code;
                frm._xFactor = int.Parse(nvgtrOrder["x_"].ToString());
                frm._xWhich = (int)frmCheque.Which.Order;
                frm.ShowDialog();
            }
            else
            {
                frmCheque frmCheque = new frmCheque(-1, null, frmSelectChequeType._ChgequeType, code, frmCheque.Which.Order, false, xarticle, (object)nvgtrOrder["xCrsOrder_"] == DBNull.Value ? null : (int?)nvgtrOrder["xCrsOrder_"], nvgtrOrder["xOrderLastName"].ToString());
                frmCheque._Factor = nvgtrOrder["x_"];
                frmCheque.xArticle_ = nvgtrOrder["xArticle_"];
                frmCheque.StartPosition = FormStartPosition.Manual;
                // Offers the remaining balance as the cheque amount, clamped to 0 when the order
                // is settled or overpaid.
                frmCheque.xFactorPrice = (long)dr["xFinalPrice"]<= 0? (long)0: (long)dr["xFinalPrice"];
                frmCheque._Which = frmCheque.Which.Order;
                // Centred on the primary screen, then shifted 50 left and 80 up.
                frmCheque.Location = new Point(
                (Screen.PrimaryScreen.WorkingArea.Width - frmCheque.Width) / 2 - 50,
                (Screen.PrimaryScreen.WorkingArea.Height - frmCheque.Height) / 2 - 80);
                frmCheque.xFactorDate = nvgtrOrder["xDate"].ToString();
                frmCheque.xOpenState = frmBase.OpenState.Add_from_form;
                frmCheque.ShowDialog();
            }
            // Disposed here because it is created on every path that reaches this line, even when
            // it was never shown.
            frmSelectChequeType.Dispose();// Free memory
            // Reloads the cheque/payment summary; First() needs at least one returned row or it
            // throws.
            this.spOrderChequeAndPayment_SelectTableAdapter.Fill(this.dsOrder.spOrderChequeAndPayment_Select, nvgtrOrder["x_"]);
            // Writes the new cheque total into the navigator row and the summary box, then commits
            // it with EndEdit.
            mslPrice2.Price = nvgtrOrder["xSumChequePrice"] = this.dsOrder.spOrderChequeAndPayment_Select.First().xSumChequePrice.ToString();
            nvgtrOrder.EndEdit();
        }

        private void btnRegPayment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cheques are editable in the viewer only when this form is; afterwards the summary is
        /// reloaded the same way as after registering.
        /// </summary>
        private void btnViewCheques_Click(object sender, EventArgs e)
        {
            // نمایش چک‌ها
            new frmShowOrderCheque(nvgtrOrder["x_"], Editable, true).ShowDialog();
            this.spOrderChequeAndPayment_SelectTableAdapter.Connection.ConnectionString= Organ.GetConnectionStr();
            this.spOrderChequeAndPayment_SelectTableAdapter.Fill(this.dsOrder.spOrderChequeAndPayment_Select, nvgtrOrder["x_"]);
            mslPrice2.Price = nvgtrOrder["xSumChequePrice"] = this.dsOrder.spOrderChequeAndPayment_Select.First().xSumChequePrice.ToString();
            nvgtrOrder.EndEdit();
        }

        private void btnViewPayments_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region [Texts show Color]

        /// <summary>
        /// Red while the text equals the designer's initial value, green for any other status text.
        /// </summary>
        private void lblOrderRemCondition_TextChanged(object sender, EventArgs e)
        {
            if (lblOrderRemCondition.Text != "بدهکار")
                lblOrderRemCondition.ForeColor = Color.Green;
            else
                lblOrderRemCondition.ForeColor = Color.Red;
        }

        #endregion

        /// <summary>
        /// The first reader account may stay empty only while its amount is exactly "0".
        /// </summary>
        private void cmxBon_Enter(object sender, EventArgs e)
        {
            cmxBon.AllowLeftEmpty = this.tbBonPrice.Price == "0";
        }

        /// <summary>
        /// Same rule for the second reader account and its amount.
        /// </summary>
        private void cmxBankAccount_Enter(object sender, EventArgs e)
        {
            cmxBankAccount.AllowLeftEmpty = this.tbBankPrice.Price == "0";
        }

        #region [RegDiscountPercentInOrder]

        /// <summary>
        /// Setter updates lbDiscount so the user can see whether the discount box is in percent
        /// mode.
        /// </summary>
        private bool RegDiscountPercentInOrder
        {
            get
            {
                return rdpif;
            }
            set
            {
                rdpif = value;
                if (rdpif)
                    lbDiscount.Text = "تخفیف:%";
                else
                    lbDiscount.Text = "تخفیف:";
            }
        }

        #endregion

        /// <summary>
        /// frmBase refresh hook: reloads only the cheque/payment summary for the current order and
        /// always reports success.
        /// </summary>
        public override bool FillAction()
        {
            this.spOrderChequeAndPayment_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            this.spOrderChequeAndPayment_SelectTableAdapter.Fill(this.dsOrder.spOrderChequeAndPayment_Select, nvgtrOrder["x_"]);
            return true;
        }

    }
}
