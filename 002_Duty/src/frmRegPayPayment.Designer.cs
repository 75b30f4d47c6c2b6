namespace Duty
{
    partial class frmRegPayPayment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegPayPayment));
            this.cmxBankAccount = new Accounting.SelectCodeNew();
            this.bsPayment = new System.Windows.Forms.BindingSource(this.components);
            this.dsPay = new Duty.Input.ds.dsPay();
            this.cmxBon = new Accounting.SelectCodeNew();
            this.cmxCash = new Accounting.SelectCodeNew();
            this.lblBon = new System.Windows.Forms.Label();
            this.tbCash = new Components.MslPrice();
            this.tbBonPrice = new Components.MslPrice();
            this.tbBankPrice = new Components.MslPrice();
            this.label4 = new System.Windows.Forms.Label();
            this.tbPaymentedPrice = new Components.MslPrice();
            this.lbCash = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.btnRegCheque = new Components.vshRadCheckBox();
            this.btnViewCheques = new System.Windows.Forms.Button();
            this.lblChequeView = new System.Windows.Forms.Label();
            this.bsChequeAndPayment = new System.Windows.Forms.BindingSource(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbPayPrice = new Components.MslPrice();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFinalPrice = new Components.MslPrice();
            this.label9 = new System.Windows.Forms.Label();
            this.btnOk = new Components.vshRadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.mslPrice2 = new Components.MslPrice();
            this.lblPayRemCondition = new System.Windows.Forms.Label();
            this.spPayChequeAndPayment_SelectTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spPayChequeAndPayment_SelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeAndPayment)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // cmxBankAccount
            // 
            this.cmxBankAccount.AllowLeftEmpty = true;
            this.cmxBankAccount.AutoSize = true;
            this.cmxBankAccount.CodeListFilter = "";
            this.cmxBankAccount.ComboCodeWidth = 90;
            this.cmxBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCode2_", true));
            this.cmxBankAccount.Filter = null;
            this.cmxBankAccount.FilterKind = Accounting.SelectCodeNew.ListKind.Bank;
            this.cmxBankAccount.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxBankAccount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBankAccount.HasExistingBindingSource = false;
            this.cmxBankAccount.lbAccountNameText = "";
            this.cmxBankAccount.lbCodeNameText = "";
            this.cmxBankAccount.Location = new System.Drawing.Point(9, 116);
            this.cmxBankAccount.Margin = new System.Windows.Forms.Padding(0);
            this.cmxBankAccount.MinimumSize = new System.Drawing.Size(0, 31);
            this.cmxBankAccount.Name = "cmxBankAccount";
            this.cmxBankAccount.ReadOnly = false;
            this.cmxBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankAccount.SelectedIndex = 0;
            this.cmxBankAccount.SelectedValue = 0;
            this.cmxBankAccount.SetLastCodeOnSelectedCodeChange = false;
            this.cmxBankAccount.Size = new System.Drawing.Size(319, 31);
            this.cmxBankAccount.TabIndex = 5;
            this.cmxBankAccount.WithNull = true;
            this.cmxBankAccount.xParentCode_ = 0;
            this.cmxBankAccount.Enter += new System.EventHandler(this.cmxBankAccount_Enter);
            // 
            // bsPayment
            // 
            this.bsPayment.DataMember = "spPay_Select";
            this.bsPayment.DataSource = this.dsPay;
            // 
            // dsPay
            // 
            this.dsPay.DataSetName = "dsPay";
            this.dsPay.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxBon
            // 
            this.cmxBon.AllowLeftEmpty = true;
            this.cmxBon.AutoSize = true;
            this.cmxBon.CodeListFilter = "";
            this.cmxBon.ComboCodeWidth = 90;
            this.cmxBon.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCode1_", true));
            this.cmxBon.Filter = null;
            this.cmxBon.FilterKind = Accounting.SelectCodeNew.ListKind.Bank;
            this.cmxBon.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxBon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBon.HasExistingBindingSource = false;
            this.cmxBon.lbAccountNameText = "";
            this.cmxBon.lbCodeNameText = "";
            this.cmxBon.Location = new System.Drawing.Point(9, 85);
            this.cmxBon.Margin = new System.Windows.Forms.Padding(0);
            this.cmxBon.MinimumSize = new System.Drawing.Size(0, 31);
            this.cmxBon.Name = "cmxBon";
            this.cmxBon.ReadOnly = false;
            this.cmxBon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBon.SelectedIndex = 0;
            this.cmxBon.SelectedValue = 0;
            this.cmxBon.SetLastCodeOnSelectedCodeChange = false;
            this.cmxBon.Size = new System.Drawing.Size(319, 31);
            this.cmxBon.TabIndex = 3;
            this.cmxBon.WithNull = true;
            this.cmxBon.xParentCode_ = 0;
            this.cmxBon.Enter += new System.EventHandler(this.cmxBon_Enter);
            // 
            // cmxCash
            // 
            this.cmxCash.AllowLeftEmpty = true;
            this.cmxCash.AutoSize = true;
            this.cmxCash.CodeListFilter = "";
            this.cmxCash.ComboCodeWidth = 90;
            this.cmxCash.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPayment, "xCashCode_", true));
            this.cmxCash.Filter = null;
            this.cmxCash.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxCash.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxCash.HasExistingBindingSource = false;
            this.cmxCash.lbAccountNameText = "";
            this.cmxCash.lbCodeNameText = "";
            this.cmxCash.Location = new System.Drawing.Point(9, 32);
            this.cmxCash.Margin = new System.Windows.Forms.Padding(0);
            this.cmxCash.MinimumSize = new System.Drawing.Size(0, 31);
            this.cmxCash.Name = "cmxCash";
            this.cmxCash.ReadOnly = false;
            this.cmxCash.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCash.SelectedIndex = 0;
            this.cmxCash.SelectedValue = 0;
            this.cmxCash.SetLastCodeOnSelectedCodeChange = false;
            this.cmxCash.Size = new System.Drawing.Size(319, 31);
            this.cmxCash.TabIndex = 1;
            this.cmxCash.WithNull = true;
            this.cmxCash.xParentCode_ = 0;
            // 
            // lblBon
            // 
            this.lblBon.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblBon.ForeColor = System.Drawing.Color.Purple;
            this.lblBon.Location = new System.Drawing.Point(448, 85);
            this.lblBon.Margin = new System.Windows.Forms.Padding(0);
            this.lblBon.Name = "lblBon";
            this.lblBon.Size = new System.Drawing.Size(79, 31);
            this.lblBon.TabIndex = 10000033;
            this.lblBon.Text = "کارت\u200Cخوان1:";
            this.lblBon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCash
            // 
            this.tbCash.CausesValidation = false;
            this.tbCash.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xCash", true));
            this.tbCash.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbCash.ForeColor = System.Drawing.Color.Black;
            this.tbCash.IsBenefitPrice = false;
            this.tbCash.IsBuyPrice = false;
            this.tbCash.Location = new System.Drawing.Point(329, 32);
            this.tbCash.Margin = new System.Windows.Forms.Padding(0);
            this.tbCash.MaxLength = 23;
            this.tbCash.Name = "tbCash";
            this.tbCash.Price = "0";
            this.tbCash.Size = new System.Drawing.Size(125, 28);
            this.tbCash.TabIndex = 0;
            this.tbCash.Tag = "B";
            this.tbCash.Text = "0";
            this.tbCash.Enter += new System.EventHandler(this.tbCash_Enter);
            this.tbCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCash_KeyDown);
            this.tbCash.Leave += new System.EventHandler(this.tbCash_Leave);
            this.tbCash.Validated += new System.EventHandler(this.tbCash_Validated);
            // 
            // tbBonPrice
            // 
            this.tbBonPrice.CausesValidation = false;
            this.tbBonPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xBonPrice", true));
            this.tbBonPrice.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbBonPrice.ForeColor = System.Drawing.Color.Purple;
            this.tbBonPrice.IsBenefitPrice = false;
            this.tbBonPrice.IsBuyPrice = false;
            this.tbBonPrice.Location = new System.Drawing.Point(329, 85);
            this.tbBonPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbBonPrice.MaxLength = 23;
            this.tbBonPrice.Name = "tbBonPrice";
            this.tbBonPrice.Price = "0";
            this.tbBonPrice.Size = new System.Drawing.Size(125, 28);
            this.tbBonPrice.TabIndex = 2;
            this.tbBonPrice.Tag = "B";
            this.tbBonPrice.Text = "0";
            this.tbBonPrice.Enter += new System.EventHandler(this.tbBonPrice_Enter);
            this.tbBonPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBonPrice_KeyDown);
            this.tbBonPrice.Leave += new System.EventHandler(this.tbBonPrice_Leave);
            // 
            // tbBankPrice
            // 
            this.tbBankPrice.CausesValidation = false;
            this.tbBankPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xBankAccountPrice", true));
            this.tbBankPrice.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbBankPrice.ForeColor = System.Drawing.Color.Purple;
            this.tbBankPrice.IsBenefitPrice = false;
            this.tbBankPrice.IsBuyPrice = false;
            this.tbBankPrice.Location = new System.Drawing.Point(329, 116);
            this.tbBankPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbBankPrice.MaxLength = 23;
            this.tbBankPrice.Name = "tbBankPrice";
            this.tbBankPrice.Price = "0";
            this.tbBankPrice.Size = new System.Drawing.Size(125, 28);
            this.tbBankPrice.TabIndex = 4;
            this.tbBankPrice.Tag = "B";
            this.tbBankPrice.Text = "0";
            this.tbBankPrice.Enter += new System.EventHandler(this.tbBankPrice_Enter);
            this.tbBankPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBankPrice_KeyDown);
            this.tbBankPrice.Leave += new System.EventHandler(this.tbBankPrice_Leave);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(463, 244);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 26);
            this.label4.TabIndex = 10000034;
            this.label4.Tag = "B";
            this.label4.Text = "جمع نقدی:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPaymentedPrice
            // 
            this.tbPaymentedPrice.BackColor = System.Drawing.Color.Ivory;
            this.tbPaymentedPrice.CausesValidation = false;
            this.tbPaymentedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumPaymentedPrice", true));
            this.tbPaymentedPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tbPaymentedPrice.IsBenefitPrice = false;
            this.tbPaymentedPrice.IsBuyPrice = false;
            this.tbPaymentedPrice.Location = new System.Drawing.Point(309, 247);
            this.tbPaymentedPrice.MaxLength = 23;
            this.tbPaymentedPrice.Name = "tbPaymentedPrice";
            this.tbPaymentedPrice.Price = "0";
            this.tbPaymentedPrice.ReadOnly = true;
            this.tbPaymentedPrice.Size = new System.Drawing.Size(146, 27);
            this.tbPaymentedPrice.TabIndex = 10000035;
            this.tbPaymentedPrice.TabStop = false;
            this.tbPaymentedPrice.Tag = "b";
            this.tbPaymentedPrice.Text = "0";
            // 
            // lbCash
            // 
            this.lbCash.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lbCash.Location = new System.Drawing.Point(473, 32);
            this.lbCash.Margin = new System.Windows.Forms.Padding(0);
            this.lbCash.Name = "lbCash";
            this.lbCash.Size = new System.Drawing.Size(54, 31);
            this.lbCash.TabIndex = 1000010;
            this.lbCash.Text = "صندوق:";
            this.lbCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBank
            // 
            this.lblBank.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblBank.ForeColor = System.Drawing.Color.Purple;
            this.lblBank.Location = new System.Drawing.Point(441, 116);
            this.lblBank.Margin = new System.Windows.Forms.Padding(0);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(86, 31);
            this.lblBank.TabIndex = 1000000045;
            this.lblBank.Text = "کارت\u200Cخوان2:";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRegCheque
            // 
            this.btnRegCheque.BackColorCustom = System.Drawing.Color.MintCream;
            this.btnRegCheque.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnRegCheque.buttomText = "F2";
            this.btnRegCheque.Checked = false;
            this.btnRegCheque.CtrlKind = Components.vshRadCheckBox.ControlKind.Button;
            this.btnRegCheque.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRegCheque.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnRegCheque.Image = global::Duty.Properties.Resources.btnRegChequeOut_Image;
            this.btnRegCheque.ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnRegCheque.Location = new System.Drawing.Point(409, 336);
            this.btnRegCheque.Name = "btnRegCheque";
            this.btnRegCheque.NotChangeBakColorOnFocus = false;
            this.btnRegCheque.NotChangeBakColorOnLeave = false;
            this.btnRegCheque.ShowItemToolTips = false;
            this.btnRegCheque.Size = new System.Drawing.Size(107, 42);
            this.btnRegCheque.TabIndex = 1;
            this.btnRegCheque.Tag = "M";
            this.btnRegCheque.Text = "پرداخت چک";
            this.btnRegCheque.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnRegCheque.Click += new System.EventHandler(this.btnRegCheque_Click);
            // 
            // btnViewCheques
            // 
            this.btnViewCheques.BackColor = System.Drawing.Color.MintCream;
            this.btnViewCheques.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnViewCheques.Location = new System.Drawing.Point(2, 338);
            this.btnViewCheques.Name = "btnViewCheques";
            this.btnViewCheques.Size = new System.Drawing.Size(90, 40);
            this.btnViewCheques.TabIndex = 1000000048;
            this.btnViewCheques.Text = "مشاهده Alt+F2";
            this.btnViewCheques.UseVisualStyleBackColor = false;
            this.btnViewCheques.Click += new System.EventHandler(this.btnViewCheques_Click);
            // 
            // lblChequeView
            // 
            this.lblChequeView.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsChequeAndPayment, "xChequeCount", true));
            this.lblChequeView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblChequeView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblChequeView.Location = new System.Drawing.Point(327, 345);
            this.lblChequeView.Name = "lblChequeView";
            this.lblChequeView.Size = new System.Drawing.Size(76, 22);
            this.lblChequeView.TabIndex = 1000000053;
            // 
            // bsChequeAndPayment
            // 
            this.bsChequeAndPayment.DataMember = "spPayChequeAndPayment_Select";
            this.bsChequeAndPayment.DataSource = this.dsPay;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.ForeColor = System.Drawing.Color.Gray;
            this.label22.Location = new System.Drawing.Point(352, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 13);
            this.label22.TabIndex = 1000000054;
            this.label22.Tag = "B";
            this.label22.Text = "درج مانده فاکتور  Space";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(297, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 13);
            this.label5.TabIndex = 1000000055;
            this.label5.Tag = "B";
            this.label5.Text = "ارسال مبلغ به دستگاه کارت\u200Cخوان F4";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(252)))), ((int)(((byte)(200)))));
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.cmxBankAccount);
            this.groupBox1.Controls.Add(this.tbBankPrice);
            this.groupBox1.Controls.Add(this.cmxBon);
            this.groupBox1.Controls.Add(this.cmxCash);
            this.groupBox1.Controls.Add(this.tbBonPrice);
            this.groupBox1.Controls.Add(this.lblBon);
            this.groupBox1.Controls.Add(this.tbCash);
            this.groupBox1.Controls.Add(this.lbCash);
            this.groupBox1.Controls.Add(this.lblBank);
            this.groupBox1.Location = new System.Drawing.Point(-2, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 190);
            this.groupBox1.TabIndex = 1000000064;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "پرداخت نقدی";
            // 
            // tbPayPrice
            // 
            this.tbPayPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPayPrice.BackColor = System.Drawing.Color.Ivory;
            this.tbPayPrice.CausesValidation = false;
            this.tbPayPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumPrice", true));
            this.tbPayPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbPayPrice.IsBenefitPrice = false;
            this.tbPayPrice.IsBuyPrice = false;
            this.tbPayPrice.Location = new System.Drawing.Point(314, 9);
            this.tbPayPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbPayPrice.MaxLength = 23;
            this.tbPayPrice.Name = "tbPayPrice";
            this.tbPayPrice.Price = "0";
            this.tbPayPrice.ReadOnly = true;
            this.tbPayPrice.Size = new System.Drawing.Size(121, 30);
            this.tbPayPrice.TabIndex = 1000000076;
            this.tbPayPrice.TabStop = false;
            this.tbPayPrice.Tag = "b";
            this.tbPayPrice.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(409, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 28);
            this.label3.TabIndex = 1000000075;
            this.label3.Tag = "B";
            this.label3.Text = "مبلغ قابل پرداخت:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFinalPrice
            // 
            this.tbFinalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFinalPrice.BackColor = System.Drawing.Color.Ivory;
            this.tbFinalPrice.CausesValidation = false;
            this.tbFinalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xAbsFinalPrice", true));
            this.tbFinalPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbFinalPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbFinalPrice.IsBenefitPrice = false;
            this.tbFinalPrice.IsBuyPrice = false;
            this.tbFinalPrice.Location = new System.Drawing.Point(334, 462);
            this.tbFinalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbFinalPrice.MaxLength = 23;
            this.tbFinalPrice.Name = "tbFinalPrice";
            this.tbFinalPrice.Price = "0";
            this.tbFinalPrice.ReadOnly = true;
            this.tbFinalPrice.Size = new System.Drawing.Size(121, 30);
            this.tbFinalPrice.TabIndex = 1000000077;
            this.tbFinalPrice.TabStop = false;
            this.tbFinalPrice.Tag = "b";
            this.tbFinalPrice.Text = "0";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(446, 462);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 1000000078;
            this.label9.Tag = "B";
            this.label9.Text = "پرداخت نشده:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.BackColorCustom = System.Drawing.SystemColors.ButtonFace;
            this.btnOk.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnOk.buttomText = "Ctrl+S";
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnOk.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(238, 506);
            this.btnOk.Name = "btnOk";
            this.btnOk.NotChangeBakColorOnFocus = false;
            this.btnOk.NotChangeBakColorOnLeave = false;
            this.btnOk.ShowItemToolTips = false;
            this.btnOk.Size = new System.Drawing.Size(88, 39);
            this.btnOk.TabIndex = 4;
            this.btnOk.Tag = "M";
            this.btnOk.Text = "   ذخیره";
            this.btnOk.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(246, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 22);
            this.label2.TabIndex = 1000000080;
            this.label2.Text = "جمع مبلغ چک";
            // 
            // mslPrice2
            // 
            this.mslPrice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mslPrice2.BackColor = System.Drawing.Color.Ivory;
            this.mslPrice2.CausesValidation = false;
            this.mslPrice2.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsChequeAndPayment, "xSumChequePrice", true));
            this.mslPrice2.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mslPrice2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mslPrice2.IsBenefitPrice = false;
            this.mslPrice2.IsBuyPrice = false;
            this.mslPrice2.Location = new System.Drawing.Point(119, 345);
            this.mslPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.mslPrice2.MaxLength = 23;
            this.mslPrice2.Name = "mslPrice2";
            this.mslPrice2.Price = "0";
            this.mslPrice2.ReadOnly = true;
            this.mslPrice2.Size = new System.Drawing.Size(121, 30);
            this.mslPrice2.TabIndex = 1000000081;
            this.mslPrice2.TabStop = false;
            this.mslPrice2.Tag = "b";
            this.mslPrice2.Text = "0";
            // 
            // lblPayRemCondition
            // 
            this.lblPayRemCondition.BackColor = System.Drawing.Color.Transparent;
            this.lblPayRemCondition.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xPayRemCondition", true));
            this.lblPayRemCondition.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPayRemCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblPayRemCondition.Location = new System.Drawing.Point(260, 462);
            this.lblPayRemCondition.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblPayRemCondition.Name = "lblPayRemCondition";
            this.lblPayRemCondition.Size = new System.Drawing.Size(67, 23);
            this.lblPayRemCondition.TabIndex = 1000000084;
            this.lblPayRemCondition.Tag = "B";
            this.lblPayRemCondition.Text = "بدهکار";
            this.lblPayRemCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPayRemCondition.TextChanged += new System.EventHandler(this.lblPayRemCondition_TextChanged);
            // 
            // spPayChequeAndPayment_SelectTableAdapter
            // 
            this.spPayChequeAndPayment_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // frmRegPayPayment
            // 
            this.AllowMaximize = false;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(252)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(554, 550);
            this.Controls.Add(this.lblPayRemCondition);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbFinalPrice);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbPayPrice);
            this.Controls.Add(this.mslPrice2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblChequeView);
            this.Controls.Add(this.btnViewCheques);
            this.Controls.Add(this.btnRegCheque);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbPaymentedPrice);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.Name = "frmRegPayPayment";
            this.Tag = "frmPayment";
            this.Text = "پرداخت";
            this.Load += new System.EventHandler(this.frmShortcutDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeAndPayment)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Duty.Input.ds.dsPay dsPay;
        private Accounting.SelectCodeNew cmxBankAccount;
        private Accounting.SelectCodeNew cmxBon;
        private Accounting.SelectCodeNew cmxCash;
        private System.Windows.Forms.Label lblBon;
        private Components.MslPrice tbCash;
        private Components.MslPrice tbBonPrice;
        private Components.MslPrice tbBankPrice;
        private System.Windows.Forms.Label label4;
        private Components.MslPrice tbPaymentedPrice;
        private System.Windows.Forms.Label lbCash;
        private System.Windows.Forms.Label lblBank;
        private Components.vshRadCheckBox btnRegCheque;
        private System.Windows.Forms.Button btnViewCheques;
        private System.Windows.Forms.Label lblChequeView;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private Components.MslPrice tbPayPrice;
        private System.Windows.Forms.Label label3;
        private Components.MslPrice tbFinalPrice;
        private System.Windows.Forms.Label label9;
        private Components.vshRadButton btnOk;
        private System.Windows.Forms.BindingSource bsChequeAndPayment;
        private System.Windows.Forms.Label label2;
        private Components.MslPrice mslPrice2;
        private System.Windows.Forms.Label lblPayRemCondition;
        private Duty.Input.ds.dsPayTableAdapters.spPayChequeAndPayment_SelectTableAdapter spPayChequeAndPayment_SelectTableAdapter;
    }
}
