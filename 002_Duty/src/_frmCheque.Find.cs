/*
 * Runs a modal search dialog over a cheque list held in a BindingSource supplied by the caller.
 * The caller passes the current row and a cheque type; on OK this dialog stores the matched row in
 * CurrentPosition and sets DialogResult to OK. Nine option radio buttons pick one field, and all
 * nine share the same CheckedChanged and KeyDown handlers, which enable the matching input and
 * move focus to it. btnOk_Click builds a filter text from the selected field and hands it to
 * Datum.ProSeek, starting from row 0 or from the caller's row. For the Receive type, the bank
 * account is typed into a text box; for other types it is picked from a combo filled on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;

namespace Duty
{
    public class frmChequeFind : Lib.frmBase
    {
        #region Fields

        /// <summary>
        /// The caller's list; only read here, through Datum.ProSeek.
        /// </summary>
        BindingSource bs = null;

        /// <summary>
        /// Holds the starting row on entry and the matched row after a successful search, for the
        /// caller to read.
        /// </summary>
        public int CurrentPosition = 0;
        /// <summary>
        /// Last filter text built by btnOk_Click, kept public so the caller can reuse it.
        /// </summary>
        public string SearchCondition = "";
        /// <summary>
        /// Decides, here and in every handler, whether the bank-account search uses tbBankAccount
        /// (Receive) or cmxAccount (any other type).
        /// </summary>
        Accounting.frmCheque.ChequeType _ChequeType = Accounting.frmCheque.ChequeType.Normal;
        /// <summary>
        /// Up and Down keys walk this list in this order; it must hold the same nine radios that
        /// share rbDate_CheckedChanged.
        /// </summary>
        List<Control> rbNavigation = null;
        /// <summary>
        /// Index in rbNavigation of the radio whose CheckedChanged fired last.
        /// </summary>
        int curRbIndex = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Methods

        public frmChequeFind(BindingSource bs, int CurrentPos, Accounting.frmCheque.ChequeType _type)
            : base()
        {
            InitializeComponent();

            this.CurrentPosition = CurrentPos;

            this.bs = bs;

            ControlArray = new List<Control>(new Control[] { rbNo, tbNo, tbBookNo, tbRegDate, tbValue, scCode1, scCode2, cmxBank, cmxAccount, tbBankAccount, tbChequeowner, rbFromFirst, btnOk, rbFromHere, btnOk});
        
            
            rbNavigation = new List<Control>(new Control[]{rbNo,rbBookNo, rbDate,rbPrice,rbCode1,rbCode2,rbBank,rbBankAccount,rbChequeOwner});   
        
        
            
            this._ChequeType = _type;
        }
        
        private void frmChequeFind_Load(object sender, EventArgs e)
        {
            // Both combo tables are loaded here, before the dialog is shown, so cmxBank and
            // cmxAccount have rows to select.
            Datum.Transmit.Fill(sqldaBankAccount, dsFindCheque1.spBankAccount_Combo, null, null, false);
            Datum.Transmit.Fill(sqldaBankCombo, dsFindCheque1.spBank_Combo, null, null, false);


            WindowState = FormWindowState.Normal;
            CheckSecurity = false;
            tbRegDate.Date = Util.xCurPeriodStartDate;

            // Checking rbNo raises rbDate_CheckedChanged, which enables tbNo and sets curRbIndex
            // to 0.
            rbNo.Checked = true;
            rbNo.Select();

            // Shows only the bank-account input that the other handlers will use for this cheque
            // type.
            tbBankAccount.Visible = (_ChequeType == Accounting.frmCheque.ChequeType.Receive);
            tbChequeowner.Visible = (_ChequeType == Accounting.frmCheque.ChequeType.Receive);
            cmxAccount.Visible = (_ChequeType != Accounting.frmCheque.ChequeType.Receive);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int CurrPos = -1;
            // Column name, quote character and value are picked through parallel chains, so a new
            // search option must be added to all three. Any option not matched in the chain falls
            // through to the last entry: owner and bank account both use a quote.
            string ColName = rbCode1.Checked ? "xCode1_" : rbCode2.Checked ? "xCode2_" : rbDate.Checked ? "xChequeDate" : rbPrice.Checked ? "xChequePrice" : rbNo.Checked ? "xChequeShomare" : rbBookNo.Checked ? "xNo" : rbBank.Checked ? "xBank_" : rbChequeOwner.Checked ? "xChequeOwner" : "xChequeAccount";
            string Delimiter = ((rbCode1.Checked ? " " : rbCode2.Checked ? " " : rbDate.Checked ? "'" : rbPrice.Checked ? "" : rbNo.Checked ? "'" : rbBookNo.Checked ? " " : rbBank.Checked ? " " : "'"));
            string TextValue = rbCode1.Checked ? scCode1.SelectedValue.ToString() 
                            : rbCode2.Checked ? scCode2.SelectedValue.ToString() 
                            : rbDate.Checked ? tbRegDate.Date 
                            : rbPrice.Checked ? tbValue.Text 
                            : rbBookNo.Checked ? tbBookNo.Text 
                            : rbBank.Checked ? cmxBank.SelectedValue.ToString() 
                            : rbNo.Checked ? tbNo.Text 
                            : rbChequeOwner.Checked ? tbChequeowner.Text 
                            : _ChequeType == Accounting.frmCheque.ChequeType.Receive ? tbBankAccount.Text : cmxAccount.Text;
            // Only the owner search matches a substring; for example, price 5000 gives
            // "xChequePrice = 5000", and owner abc gives "xChequeOwner like '%abc%'".
            if (!rbChequeOwner.Checked)
                SearchCondition = ColName + " = " + Delimiter + TextValue + Delimiter;
            else
                SearchCondition = ColName + " like " + Delimiter + "%" + TextValue + "%" + Delimiter;
            // A value of -1 means no match and keeps the dialog open; "from first" starts at row
            // 0, otherwise the search starts at the caller's row.
            CurrPos = Datum.ProSeek(bs, ColName, SearchCondition, rbFromFirst.Checked ? 0 : CurrentPosition);

            if (CurrPos > -1)
            {
                CurrentPosition = CurrPos;
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
            else
                MsgLib.Note("هیچ نتیجه‌ای یافت نشد.");

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all nine option radios, so each input box is enabled only while its own radio
        /// is checked.
        /// </summary>
        private void rbDate_CheckedChanged(object sender, EventArgs e)
        {
            tbNo.Enabled = rbNo.Checked;
            tbRegDate.Enabled = rbDate.Checked;
            tbValue.Enabled = rbPrice.Checked;
            scCode1.Enabled = rbCode1.Checked;
            scCode2.Enabled = rbCode2.Checked;
            tbBookNo.Enabled = rbBookNo.Checked; //Book no
            cmxBank.Enabled = rbBank.Checked;
            tbChequeowner.Enabled = rbChequeOwner.Checked;
            cmxAccount.Enabled = rbBankAccount.Checked && _ChequeType != Accounting.frmCheque.ChequeType.Receive;
            tbBankAccount.Enabled = rbBankAccount.Checked && _ChequeType == Accounting.frmCheque.ChequeType.Receive;
             
             curRbIndex=rbNavigation.IndexOf( (Control)sender);   
        }

        /// <summary>
        /// Enter on an option radio moves focus to that option's input. The bank-account choice
        /// follows the same cheque-type rule as Load.
        /// </summary>
        private void rbDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (rbDate.Checked)
                tbRegDate.Select();
            else if (rbPrice.Checked)
                tbValue.Select();
            else if (rbNo.Checked)
                tbNo.Select();
            else if (rbCode1.Checked)
                scCode1.Select();
            else if (rbCode2.Checked)
                scCode2.Select();
            else if (rbBookNo.Checked)
                tbBookNo.Select();
            else if (rbBank.Checked)
                cmxBank.Select();
            else if (rbChequeOwner.Checked)
                tbChequeowner.Select();
            else if (_ChequeType == Accounting.frmCheque.ChequeType.Receive)
                tbBankAccount.Select();
            else
                cmxAccount.Select();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int KeyValue = msg.WParam.ToInt32();
            // The two start-position radios are excluded so that arrow keys on them keep their
            // default behaviour.
            bool OnSearchOption = ActiveControl is RadioButton && ActiveControl != rbFromFirst && ActiveControl != rbFromHere;

            if (KeyValue == (int)Keys.Up && OnSearchOption)
            {
                // Up moves to the previous option only while the index is above 1; otherwise the
                // key goes to the base handler.
                if (curRbIndex > 1)
                {
                    rbNavigation[curRbIndex - 1].Focus();
                    return true;
                }
            }
            if (KeyValue == (int)Keys.Down && OnSearchOption)
            {
                // Down stops at the last entry in rbNavigation, then falls back to the base
                // handler.
                if (curRbIndex < rbNavigation.Count - 1)
                {
                    rbNavigation[curRbIndex + 1].Focus();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the nine option radios all point at rbDate_CheckedChanged and
        /// rbDate_KeyDown, and the two adapters map their stored-procedure results onto the dataset
        /// tables bound to cmxBank and cmxAccount.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChequeFind));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbChequeOwner = new System.Windows.Forms.RadioButton();
            this.tbChequeowner = new System.Windows.Forms.TextBox();
            this.scCode2 = new Accounting.SelectCode();
            this.rbCode2 = new System.Windows.Forms.RadioButton();
            this.rbPrice = new System.Windows.Forms.RadioButton();
            this.tbValue = new Components.MslPrice();
            this.tbBankAccount = new System.Windows.Forms.TextBox();
            this.cmxAccount = new Components.vshComboBoxPro(this.components);
            this.dsFindCheque1 = new Duty.Input.ds.dsFindCheque();
            this.rbBankAccount = new System.Windows.Forms.RadioButton();
            this.cmxBank = new Components.vshComboBoxPro(this.components);
            this.scCode1 = new Accounting.SelectCode();
            this.rbBank = new System.Windows.Forms.RadioButton();
            this.tbBookNo = new System.Windows.Forms.TextBox();
            this.rbBookNo = new System.Windows.Forms.RadioButton();
            this.rbCode1 = new System.Windows.Forms.RadioButton();
            this.tbRegDate = new Components.vshDateTextbox();
            this.tbNo = new System.Windows.Forms.TextBox();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbDate = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbFromHere = new System.Windows.Forms.RadioButton();
            this.rbFromFirst = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vshComboBox1 = new Components.vshComboBoxPro(this.components);
            this.vshComboBox2 = new Components.vshComboBoxPro(this.components);
            this.sqldaBankCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaBankAccount = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFindCheque1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbChequeOwner);
            this.groupBox1.Controls.Add(this.tbChequeowner);
            this.groupBox1.Controls.Add(this.scCode2);
            this.groupBox1.Controls.Add(this.rbCode2);
            this.groupBox1.Controls.Add(this.rbPrice);
            this.groupBox1.Controls.Add(this.tbValue);
            this.groupBox1.Controls.Add(this.tbBankAccount);
            this.groupBox1.Controls.Add(this.cmxAccount);
            this.groupBox1.Controls.Add(this.rbBankAccount);
            this.groupBox1.Controls.Add(this.cmxBank);
            this.groupBox1.Controls.Add(this.scCode1);
            this.groupBox1.Controls.Add(this.rbBank);
            this.groupBox1.Controls.Add(this.tbBookNo);
            this.groupBox1.Controls.Add(this.rbBookNo);
            this.groupBox1.Controls.Add(this.rbCode1);
            this.groupBox1.Controls.Add(this.tbRegDate);
            this.groupBox1.Controls.Add(this.tbNo);
            this.groupBox1.Controls.Add(this.rbNo);
            this.groupBox1.Controls.Add(this.rbDate);
            this.groupBox1.Location = new System.Drawing.Point(158, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(447, 301);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // rbChequeOwner
            // 
            this.rbChequeOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbChequeOwner.Location = new System.Drawing.Point(340, 266);
            this.rbChequeOwner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbChequeOwner.Name = "rbChequeOwner";
            this.rbChequeOwner.Size = new System.Drawing.Size(102, 26);
            this.rbChequeOwner.TabIndex = 17;
            this.rbChequeOwner.TabStop = true;
            this.rbChequeOwner.Text = "صاحب چک:";
            this.rbChequeOwner.UseVisualStyleBackColor = true;
            this.rbChequeOwner.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbChequeOwner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // tbChequeowner
            // 
            this.tbChequeowner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbChequeowner.Enabled = false;
            this.tbChequeowner.Location = new System.Drawing.Point(35, 269);
            this.tbChequeowner.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbChequeowner.MaxLength = 23;
            this.tbChequeowner.Name = "tbChequeowner";
            this.tbChequeowner.Size = new System.Drawing.Size(299, 23);
            this.tbChequeowner.TabIndex = 16;
            // 
            // scCode2
            // 
            this.scCode2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scCode2.AutoSize = true;
            this.scCode2.CodeListFilter = "";
            this.scCode2.ComboCodeWidth = 106;
            this.scCode2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scCode2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.scCode2.lbAccountNameText = "";
            this.scCode2.lbCodeNameText = "";
            this.scCode2.Location = new System.Drawing.Point(5, 170);
            this.scCode2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.scCode2.Name = "scCode2";
            this.scCode2.ReadOnly = false;
            this.scCode2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scCode2.SelectedIndex = -1;
            this.scCode2.SelectedValue = resources.GetObject("scCode2.SelectedValue");
            this.scCode2.Size = new System.Drawing.Size(331, 32);
            this.scCode2.TabIndex = 15;
            this.scCode2.WithReturn = true;
            // 
            // rbCode2
            // 
            this.rbCode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCode2.Location = new System.Drawing.Point(335, 175);
            this.rbCode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbCode2.Name = "rbCode2";
            this.rbCode2.Size = new System.Drawing.Size(107, 26);
            this.rbCode2.TabIndex = 14;
            this.rbCode2.TabStop = true;
            this.rbCode2.Text = "وصول کننده:";
            this.rbCode2.UseVisualStyleBackColor = true;
            this.rbCode2.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // rbPrice
            // 
            this.rbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrice.Location = new System.Drawing.Point(373, 113);
            this.rbPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPrice.Name = "rbPrice";
            this.rbPrice.Size = new System.Drawing.Size(69, 26);
            this.rbPrice.TabIndex = 6;
            this.rbPrice.TabStop = true;
            this.rbPrice.Text = "مبلغ:";
            this.rbPrice.UseVisualStyleBackColor = true;
            this.rbPrice.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // tbValue
            // 
            this.tbValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbValue.Enabled = false;
            this.tbValue.Location = new System.Drawing.Point(37, 107);
            this.tbValue.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbValue.MaxLength = 23;
            this.tbValue.Name = "tbValue";
            this.tbValue.Price = "";
            this.tbValue.Size = new System.Drawing.Size(299, 23);
            this.tbValue.TabIndex = 7;
            // 
            // tbBankAccount
            // 
            this.tbBankAccount.Enabled = false;
            this.tbBankAccount.Location = new System.Drawing.Point(36, 238);
            this.tbBankAccount.Name = "tbBankAccount";
            this.tbBankAccount.Size = new System.Drawing.Size(299, 23);
            this.tbBankAccount.TabIndex = 13;
            // 
            // cmxAccount
            // 
            this.cmxAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAccount.AutoDropDown = true;
            this.cmxAccount.BackColor = System.Drawing.SystemColors.Window;
            this.cmxAccount.DataSource = this.dsFindCheque1;
            this.cmxAccount.DisplayMember = "spBankAccount_Combo.xChequeAccount";
            this.cmxAccount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxAccount.IntegralHeight = false;
            this.cmxAccount.Location = new System.Drawing.Point(36, 237);
            this.cmxAccount.Name = "cmxAccount";
            this.cmxAccount.ReadOnly = false;
            this.cmxAccount.Size = new System.Drawing.Size(299, 24);
            this.cmxAccount.TabIndex = 11;
            this.cmxAccount.ValueMember = "spBankAccount_Combo.x_";
            this.cmxAccount.WithEmptyRow = false;
            // 
            // dsFindCheque1
            // 
            this.dsFindCheque1.DataSetName = "dsFindCheque";
            this.dsFindCheque1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rbBankAccount
            // 
            this.rbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBankAccount.Location = new System.Drawing.Point(331, 237);
            this.rbBankAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBankAccount.Name = "rbBankAccount";
            this.rbBankAccount.Size = new System.Drawing.Size(110, 26);
            this.rbBankAccount.TabIndex = 12;
            this.rbBankAccount.TabStop = true;
            this.rbBankAccount.Text = "حساب بانکی:";
            this.rbBankAccount.UseVisualStyleBackColor = true;
            this.rbBankAccount.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbBankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // cmxBank
            // 
            this.cmxBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBank.AutoDropDown = true;
            this.cmxBank.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBank.DataSource = this.dsFindCheque1;
            this.cmxBank.DisplayMember = "spBank_Combo.xBank_Name";
            this.cmxBank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBank.IntegralHeight = false;
            this.cmxBank.Location = new System.Drawing.Point(37, 207);
            this.cmxBank.Name = "cmxBank";
            this.cmxBank.ReadOnly = false;
            this.cmxBank.Size = new System.Drawing.Size(297, 24);
            this.cmxBank.TabIndex = 11;
            this.cmxBank.ValueMember = "spBank_Combo.x_";
            this.cmxBank.WithEmptyRow = false;
            // 
            // scCode1
            // 
            this.scCode1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scCode1.AutoSize = true;
            this.scCode1.CodeListFilter = "";
            this.scCode1.ComboCodeWidth = 106;
            this.scCode1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scCode1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.scCode1.lbAccountNameText = "";
            this.scCode1.lbCodeNameText = "";
            this.scCode1.Location = new System.Drawing.Point(5, 137);
            this.scCode1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.scCode1.Name = "scCode1";
            this.scCode1.ReadOnly = false;
            this.scCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scCode1.SelectedIndex = -1;
            this.scCode1.SelectedValue = resources.GetObject("scCode1.SelectedValue");
            this.scCode1.Size = new System.Drawing.Size(331, 32);
            this.scCode1.TabIndex = 9;
            // 
            // rbBank
            // 
            this.rbBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBank.Location = new System.Drawing.Point(371, 206);
            this.rbBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBank.Name = "rbBank";
            this.rbBank.Size = new System.Drawing.Size(70, 26);
            this.rbBank.TabIndex = 10;
            this.rbBank.TabStop = true;
            this.rbBank.Text = "بانک:";
            this.rbBank.UseVisualStyleBackColor = true;
            this.rbBank.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // tbBookNo
            // 
            this.tbBookNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBookNo.Location = new System.Drawing.Point(228, 48);
            this.tbBookNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbBookNo.Name = "tbBookNo";
            this.tbBookNo.Size = new System.Drawing.Size(106, 23);
            this.tbBookNo.TabIndex = 3;
            // 
            // rbBookNo
            // 
            this.rbBookNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBookNo.Location = new System.Drawing.Point(340, 51);
            this.rbBookNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBookNo.Name = "rbBookNo";
            this.rbBookNo.Size = new System.Drawing.Size(102, 26);
            this.rbBookNo.TabIndex = 2;
            this.rbBookNo.TabStop = true;
            this.rbBookNo.Text = "شماره دفتر:";
            this.rbBookNo.UseVisualStyleBackColor = true;
            this.rbBookNo.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbBookNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // rbCode1
            // 
            this.rbCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCode1.Location = new System.Drawing.Point(348, 144);
            this.rbCode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbCode1.Name = "rbCode1";
            this.rbCode1.Size = new System.Drawing.Size(94, 26);
            this.rbCode1.TabIndex = 8;
            this.rbCode1.TabStop = true;
            this.rbCode1.Text = "واگذارنده:";
            this.rbCode1.UseVisualStyleBackColor = true;
            this.rbCode1.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // tbRegDate
            // 
            this.tbRegDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRegDate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbRegDate.ForeColor = System.Drawing.SystemColors.Window;
            this.tbRegDate.Location = new System.Drawing.Point(227, 76);
            this.tbRegDate.Name = "tbRegDate";
            this.tbRegDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRegDate.Size = new System.Drawing.Size(107, 24);
            this.tbRegDate.TabIndex = 5;
            this.tbRegDate.Tag = "";
            this.tbRegDate.Text = "0001/01/01";
            this.tbRegDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbNo
            // 
            this.tbNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNo.Location = new System.Drawing.Point(228, 20);
            this.tbNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbNo.Name = "tbNo";
            this.tbNo.Size = new System.Drawing.Size(106, 23);
            this.tbNo.TabIndex = 1;
            // 
            // rbNo
            // 
            this.rbNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNo.Location = new System.Drawing.Point(345, 20);
            this.rbNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(97, 26);
            this.rbNo.TabIndex = 0;
            this.rbNo.TabStop = true;
            this.rbNo.Text = "شماره چک:";
            this.rbNo.UseVisualStyleBackColor = true;
            this.rbNo.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // rbDate
            // 
            this.rbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDate.Location = new System.Drawing.Point(355, 82);
            this.rbDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbDate.Name = "rbDate";
            this.rbDate.Size = new System.Drawing.Size(87, 26);
            this.rbDate.TabIndex = 4;
            this.rbDate.TabStop = true;
            this.rbDate.Text = "سررسید:";
            this.rbDate.UseVisualStyleBackColor = true;
            this.rbDate.CheckedChanged += new System.EventHandler(this.rbDate_CheckedChanged);
            this.rbDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rbDate_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbFromHere);
            this.groupBox2.Controls.Add(this.rbFromFirst);
            this.groupBox2.Location = new System.Drawing.Point(12, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(137, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "شرایط";
            // 
            // rbFromHere
            // 
            this.rbFromHere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFromHere.Location = new System.Drawing.Point(6, 56);
            this.rbFromHere.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbFromHere.Name = "rbFromHere";
            this.rbFromHere.Size = new System.Drawing.Size(113, 26);
            this.rbFromHere.TabIndex = 1;
            this.rbFromHere.Text = "از اینجا به  بعد";
            this.rbFromHere.UseVisualStyleBackColor = true;
            // 
            // rbFromFirst
            // 
            this.rbFromFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFromFirst.Checked = true;
            this.rbFromFirst.Location = new System.Drawing.Point(45, 28);
            this.rbFromFirst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbFromFirst.Name = "rbFromFirst";
            this.rbFromFirst.Size = new System.Drawing.Size(74, 26);
            this.rbFromFirst.TabIndex = 0;
            this.rbFromFirst.TabStop = true;
            this.rbFromFirst.Text = "از اول";
            this.rbFromFirst.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = Duty.Properties.Resources.btnCancel_Image;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(26, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 999999997;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOk.Image = Duty.Properties.Resources.btnOK_Image;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(112, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Location = new System.Drawing.Point(-17, 316);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 66);
            this.panel1.TabIndex = 999999998;
            // 
            // vshComboBox1
            // 
            this.vshComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshComboBox1.AutoDropDown = false;
            this.vshComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.vshComboBox1.DisplayMember = "spCode_Combo.xCode";
            this.vshComboBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vshComboBox1.IntegralHeight = false;
            this.vshComboBox1.Location = new System.Drawing.Point(222, 0);
            this.vshComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.vshComboBox1.Name = "vshComboBox1";
            this.vshComboBox1.ReadOnly = false;
            this.vshComboBox1.Size = new System.Drawing.Size(106, 21);
            this.vshComboBox1.TabIndex = 0;
            this.vshComboBox1.ValueMember = "spCode_Combo.xCode_";
            this.vshComboBox1.WithEmptyRow = false;
            // 
            // vshComboBox2
            // 
            this.vshComboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vshComboBox2.AutoDropDown = false;
            this.vshComboBox2.BackColor = System.Drawing.SystemColors.Window;
            this.vshComboBox2.DisplayMember = "spCode_Combo.xFullName";
            this.vshComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.vshComboBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vshComboBox2.IntegralHeight = false;
            this.vshComboBox2.Location = new System.Drawing.Point(31, 0);
            this.vshComboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.vshComboBox2.Name = "vshComboBox2";
            this.vshComboBox2.ReadOnly = false;
            this.vshComboBox2.Size = new System.Drawing.Size(191, 21);
            this.vshComboBox2.TabIndex = 1;
            this.vshComboBox2.ValueMember = "spCode_Combo.xCode_";
            this.vshComboBox2.WithEmptyRow = false;
            // 
            // sqldaBankCombo
            // 
            this.sqldaBankCombo.SelectCommand = this.sqlCommand1;
            this.sqldaBankCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spBank_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xBank_Name", "xBank_Name")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spBank_Combo";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaBankAccount
            // 
            this.sqldaBankAccount.SelectCommand = this.sqlCommand6;
            this.sqldaBankAccount.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spBankAccount_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xChequeAccount", "xChequeAccount"),
                        new System.Data.Common.DataColumnMapping("xShobe", "xShobe"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xCode_Name", "xCode_Name"),
                        new System.Data.Common.DataColumnMapping("xCode", "xCode"),
                        new System.Data.Common.DataColumnMapping("xCity_Name", "xCity_Name"),
                        new System.Data.Common.DataColumnMapping("xBank_Name", "xBank_Name")})});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spBankAccount_Combo";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Accounting_Data;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // frmChequeFind
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(612, 359);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChequeFind";
            this.Tag = "frmChequeFind";
            this.Text = "جستجوی چک";
            this.Load += new System.EventHandler(this.frmChequeFind_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFindCheque1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
      
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbNo;
        private System.Windows.Forms.RadioButton rbDate;
        private System.Windows.Forms.RadioButton rbFromFirst;
        private Components.vshDateTextbox tbRegDate;
        private System.Windows.Forms.TextBox tbNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbFromHere;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbCode1;
        private Accounting.SelectCode sdVisitor;
        private System.Windows.Forms.TextBox tbBookNo;
        private System.Windows.Forms.RadioButton rbBookNo;
        private Components.vshComboBoxPro vshComboBox1;
        private System.Windows.Forms.RadioButton rbBank;
        private Accounting.SelectCode scCode1;
        private Components.vshComboBoxPro vshComboBox2;
        private Components.vshComboBoxPro cmxBank;
        private Components.vshComboBoxPro cmxAccount;
        private System.Windows.Forms.RadioButton rbBankAccount;
        private System.Data.SqlClient.SqlDataAdapter sqldaBankCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBankAccount;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Duty.Input.ds.dsFindCheque dsFindCheque1;
        private System.Windows.Forms.TextBox tbBankAccount;
        private System.Windows.Forms.RadioButton rbPrice;
        private Components.MslPrice tbValue;
        private Accounting.SelectCode scCode2;
        private System.Windows.Forms.RadioButton rbCode2;
        private System.Windows.Forms.RadioButton rbChequeOwner;
        private System.Windows.Forms.TextBox tbChequeowner;
    }
}
