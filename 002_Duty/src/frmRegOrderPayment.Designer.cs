namespace Duty
{
    partial class frmRegOrderPayment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegOrderPayment));
            this.cmxBankAccount = new Accounting.SelectCodeNew();
            this.bsPayment = new System.Windows.Forms.BindingSource(this.components);
            this.dsOrder = new Duty.Input.ds.dsOrder();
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
            this.btnRegPayment = new Components.vshRadButton();
            this.btnViewCheques = new System.Windows.Forms.Button();
            this.btnViewPayments = new System.Windows.Forms.Button();
            this.lblChequeView = new System.Windows.Forms.Label();
            this.bsChequeAndPayment = new System.Windows.Forms.BindingSource(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPaymentView = new System.Windows.Forms.Label();
            this.lbDiscount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDisCount = new Components.MslPrice();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSum = new System.Windows.Forms.Label();
            this.tbSum = new Components.MslPrice();
            this.tbOrderPrice = new Components.MslPrice();
            this.label3 = new System.Windows.Forms.Label();
            this.tbFinalPrice = new Components.MslPrice();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOk = new Components.vshRadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.mslPrice2 = new Components.MslPrice();
            this.label6 = new System.Windows.Forms.Label();
            this.mslPrice3 = new Components.MslPrice();
            this.lblOrderRemCondition = new System.Windows.Forms.Label();
            this.tPaymentDetailsTableAdapter = new Duty.Input.ds.dsOrderTableAdapters.tPaymentDetailsTableAdapter();
            this.spRegOrderPayment_SelectTableAdapter = new Duty.Input.ds.dsOrderTableAdapters.spRegOrderPayment_SelectTableAdapter();
            this.spOrderChequeAndPayment_SelectTableAdapter = new Duty.Input.ds.dsOrderTableAdapters.spOrderChequeAndPayment_SelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeAndPayment)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.bsPayment.DataMember = "spOrder_Select";
            this.bsPayment.DataSource = this.dsOrder;
            // 
            // dsOrder
            // 
            this.dsOrder.DataSetName = "dsOrder";
            this.dsOrder.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.lblBon.Location = new System.Drawing.Point(448, 82);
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
            this.label4.Location = new System.Drawing.Point(463, 308);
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
            this.tbPaymentedPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPaymentedPrice.CausesValidation = false;
            this.tbPaymentedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xSumPaymentedPrice", true));
            this.tbPaymentedPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tbPaymentedPrice.IsBenefitPrice = false;
            this.tbPaymentedPrice.IsBuyPrice = false;
            this.tbPaymentedPrice.Location = new System.Drawing.Point(309, 311);
            this.tbPaymentedPrice.MaxLength = 23;
            this.tbPaymentedPrice.Name = "tbPaymentedPrice";
            this.tbPaymentedPrice.Price = "0";
            this.tbPaymentedPrice.ReadOnly = true;
            this.tbPaymentedPrice.Size = new System.Drawing.Size(146, 20);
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
            this.lblBank.Location = new System.Drawing.Point(441, 115);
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
            this.btnRegCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnRegCheque.Image")));
            this.btnRegCheque.ImageAlignment = System.Drawing.ContentAlignment.TopRight;
            this.btnRegCheque.Location = new System.Drawing.Point(409, 342);
            this.btnRegCheque.Name = "btnRegCheque";
            this.btnRegCheque.NotChangeBakColorOnFocus = false;
            this.btnRegCheque.NotChangeBakColorOnLeave = false;
            this.btnRegCheque.ShowItemToolTips = false;
            this.btnRegCheque.Size = new System.Drawing.Size(107, 42);
            this.btnRegCheque.TabIndex = 1;
            this.btnRegCheque.Tag = "M";
            this.btnRegCheque.Text = "دریافت چک";
            this.btnRegCheque.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnRegCheque.Click += new System.EventHandler(this.btnRegCheque_Click);
            // 
            // btnRegPayment
            // 
            this.btnRegPayment.BackColorCustom = System.Drawing.Color.LavenderBlush;
            this.btnRegPayment.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnRegPayment.buttomText = "F3";
            this.btnRegPayment.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRegPayment.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnRegPayment.Image = ((System.Drawing.Image)(resources.GetObject("btnRegPayment.Image")));
            this.btnRegPayment.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegPayment.Location = new System.Drawing.Point(409, 387);
            this.btnRegPayment.Name = "btnRegPayment";
            this.btnRegPayment.NotChangeBakColorOnFocus = false;
            this.btnRegPayment.NotChangeBakColorOnLeave = false;
            this.btnRegPayment.ShowItemToolTips = false;
            this.btnRegPayment.Size = new System.Drawing.Size(107, 42);
            this.btnRegPayment.TabIndex = 2;
            this.btnRegPayment.Tag = "M";
            this.btnRegPayment.Text = "ثبت اقساط";
            this.btnRegPayment.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.btnRegPayment.Click += new System.EventHandler(this.btnRegPayment_Click);
            // 
            // btnViewCheques
            // 
            this.btnViewCheques.BackColor = System.Drawing.Color.MintCream;
            this.btnViewCheques.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnViewCheques.Location = new System.Drawing.Point(2, 344);
            this.btnViewCheques.Name = "btnViewCheques";
            this.btnViewCheques.Size = new System.Drawing.Size(90, 40);
            this.btnViewCheques.TabIndex = 1000000048;
            this.btnViewCheques.Text = "مشاهده Alt+F2";
            this.btnViewCheques.UseVisualStyleBackColor = false;
            this.btnViewCheques.Click += new System.EventHandler(this.btnViewCheques_Click);
            // 
            // btnViewPayments
            // 
            this.btnViewPayments.BackColor = System.Drawing.Color.LightCyan;
            this.btnViewPayments.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnViewPayments.Location = new System.Drawing.Point(1, 393);
            this.btnViewPayments.Name = "btnViewPayments";
            this.btnViewPayments.Size = new System.Drawing.Size(90, 36);
            this.btnViewPayments.TabIndex = 1000000049;
            this.btnViewPayments.Text = "مشاهده Alt+F3";
            this.btnViewPayments.UseVisualStyleBackColor = false;
            this.btnViewPayments.Click += new System.EventHandler(this.btnViewPayments_Click);
            // 
            // lblChequeView
            // 
            this.lblChequeView.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsChequeAndPayment, "xChequeCount", true));
            this.lblChequeView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblChequeView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblChequeView.Location = new System.Drawing.Point(327, 351);
            this.lblChequeView.Name = "lblChequeView";
            this.lblChequeView.Size = new System.Drawing.Size(76, 22);
            this.lblChequeView.TabIndex = 1000000053;
            // 
            // bsChequeAndPayment
            // 
            this.bsChequeAndPayment.DataMember = "spOrderChequeAndPayment_Select";
            this.bsChequeAndPayment.DataSource = this.dsOrder;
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
            // lblPaymentView
            // 
            this.lblPaymentView.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsChequeAndPayment, "xPaymentCount", true));
            this.lblPaymentView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblPaymentView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPaymentView.Location = new System.Drawing.Point(327, 393);
            this.lblPaymentView.Name = "lblPaymentView";
            this.lblPaymentView.Size = new System.Drawing.Size(76, 22);
            this.lblPaymentView.TabIndex = 1000000056;
            // 
            // lbDiscount
            // 
            this.lbDiscount.BackColor = System.Drawing.Color.Khaki;
            this.lbDiscount.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lbDiscount.Location = new System.Drawing.Point(449, 34);
            this.lbDiscount.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lbDiscount.Name = "lbDiscount";
            this.lbDiscount.Size = new System.Drawing.Size(96, 26);
            this.lbDiscount.TabIndex = 1000013;
            this.lbDiscount.Text = "اجازه بر مصرف:";
            this.lbDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Khaki;
            this.label1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(258, 34);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 26);
            this.label1.TabIndex = 1000014;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDisCount
            // 
            this.tbDisCount.CausesValidation = false;
            this.tbDisCount.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xDiscount", true));
            this.tbDisCount.IsBenefitPrice = false;
            this.tbDisCount.IsBuyPrice = false;
            this.tbDisCount.Location = new System.Drawing.Point(320, 35);
            this.tbDisCount.Margin = new System.Windows.Forms.Padding(0);
            this.tbDisCount.MaxLength = 23;
            this.tbDisCount.Name = "tbDisCount";
            this.tbDisCount.Price = "0";
            this.tbDisCount.Size = new System.Drawing.Size(125, 27);
            this.tbDisCount.TabIndex = 0;
            this.tbDisCount.Tag = "B";
            this.tbDisCount.Text = "0";
            this.tbDisCount.Enter += new System.EventHandler(this.tbDisCount_Enter);
            this.tbDisCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDisCount_KeyDown);
            this.tbDisCount.Leave += new System.EventHandler(this.tbDisCount_Leave);
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xDiscountRate", true));
            this.textBox1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(277, 34);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox1.Size = new System.Drawing.Size(44, 28);
            this.textBox1.TabIndex = 1000000059;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.PaleGoldenrod;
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
            this.groupBox1.Location = new System.Drawing.Point(-2, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 190);
            this.groupBox1.TabIndex = 1000000064;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "پرداخت نقدی";
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.Khaki;
            this.lblSum.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSum.Location = new System.Drawing.Point(447, 3);
            this.lblSum.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(100, 22);
            this.lblSum.TabIndex = 1000000070;
            this.lblSum.Tag = "B";
            this.lblSum.Text = "جمع مبلغ:";
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSum
            // 
            this.tbSum.BackColor = System.Drawing.Color.Khaki;
            this.tbSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSum.CausesValidation = false;
            this.tbSum.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xPaymentPrice", true));
            this.tbSum.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbSum.IsBenefitPrice = false;
            this.tbSum.IsBuyPrice = false;
            this.tbSum.Location = new System.Drawing.Point(320, 5);
            this.tbSum.MaxLength = 23;
            this.tbSum.Name = "tbSum";
            this.tbSum.Price = "0";
            this.tbSum.ReadOnly = true;
            this.tbSum.Size = new System.Drawing.Size(124, 23);
            this.tbSum.TabIndex = 1000000065;
            this.tbSum.TabStop = false;
            this.tbSum.Tag = "B";
            this.tbSum.Text = "0";
            // 
            // tbOrderPrice
            // 
            this.tbOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOrderPrice.BackColor = System.Drawing.Color.Ivory;
            this.tbOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOrderPrice.CausesValidation = false;
            this.tbOrderPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPayment, "xOrderPrice", true));
            this.tbOrderPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbOrderPrice.IsBenefitPrice = false;
            this.tbOrderPrice.IsBuyPrice = false;
            this.tbOrderPrice.Location = new System.Drawing.Point(314, 91);
            this.tbOrderPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbOrderPrice.MaxLength = 23;
            this.tbOrderPrice.Name = "tbOrderPrice";
            this.tbOrderPrice.Price = "0";
            this.tbOrderPrice.ReadOnly = true;
            this.tbOrderPrice.Size = new System.Drawing.Size(121, 23);
            this.tbOrderPrice.TabIndex = 1000000076;
            this.tbOrderPrice.TabStop = false;
            this.tbOrderPrice.Tag = "b";
            this.tbOrderPrice.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(409, 87);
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
            this.tbFinalPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFinalPrice.CausesValidation = false;
            this.tbFinalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xAbsFinalPrice", true));
            this.tbFinalPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbFinalPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbFinalPrice.IsBenefitPrice = false;
            this.tbFinalPrice.IsBuyPrice = false;
            this.tbFinalPrice.Location = new System.Drawing.Point(341, 478);
            this.tbFinalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbFinalPrice.MaxLength = 23;
            this.tbFinalPrice.Name = "tbFinalPrice";
            this.tbFinalPrice.Price = "0";
            this.tbFinalPrice.ReadOnly = true;
            this.tbFinalPrice.Size = new System.Drawing.Size(121, 23);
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
            this.label9.Location = new System.Drawing.Point(446, 475);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 28);
            this.label9.TabIndex = 1000000078;
            this.label9.Tag = "B";
            this.label9.Text = "پرداخت نشده:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Khaki;
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(-3, -28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(563, 116);
            this.groupBox2.TabIndex = 1000000079;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(317, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 13);
            this.label7.TabIndex = 1000000055;
            this.label7.Tag = "B";
            this.label7.Text = "تعیین مبلغ یا درصد با کلید ' /'";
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
            this.label2.Location = new System.Drawing.Point(246, 351);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 22);
            this.label2.TabIndex = 1000000080;
            this.label2.Text = "جمع مبلغ چک";
            // 
            // mslPrice2
            // 
            this.mslPrice2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mslPrice2.BackColor = System.Drawing.Color.Ivory;
            this.mslPrice2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mslPrice2.CausesValidation = false;
            this.mslPrice2.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsChequeAndPayment, "xSumChequePrice", true));
            this.mslPrice2.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mslPrice2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mslPrice2.IsBenefitPrice = false;
            this.mslPrice2.IsBuyPrice = false;
            this.mslPrice2.Location = new System.Drawing.Point(119, 351);
            this.mslPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.mslPrice2.MaxLength = 23;
            this.mslPrice2.Name = "mslPrice2";
            this.mslPrice2.Price = "0";
            this.mslPrice2.ReadOnly = true;
            this.mslPrice2.Size = new System.Drawing.Size(121, 23);
            this.mslPrice2.TabIndex = 1000000081;
            this.mslPrice2.TabStop = false;
            this.mslPrice2.Tag = "b";
            this.mslPrice2.Text = "0";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(232, 393);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 22);
            this.label6.TabIndex = 1000000082;
            this.label6.Text = "جمع مبلغ اقساط";
            // 
            // mslPrice3
            // 
            this.mslPrice3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mslPrice3.BackColor = System.Drawing.Color.Ivory;
            this.mslPrice3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mslPrice3.CausesValidation = false;
            this.mslPrice3.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsChequeAndPayment, "xPaymentPrice", true));
            this.mslPrice3.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mslPrice3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.mslPrice3.IsBenefitPrice = false;
            this.mslPrice3.IsBuyPrice = false;
            this.mslPrice3.Location = new System.Drawing.Point(119, 393);
            this.mslPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.mslPrice3.MaxLength = 23;
            this.mslPrice3.Name = "mslPrice3";
            this.mslPrice3.Price = "0";
            this.mslPrice3.ReadOnly = true;
            this.mslPrice3.Size = new System.Drawing.Size(121, 23);
            this.mslPrice3.TabIndex = 1000000083;
            this.mslPrice3.TabStop = false;
            this.mslPrice3.Tag = "b";
            this.mslPrice3.Text = "0";
            // 
            // lblOrderRemCondition
            // 
            this.lblOrderRemCondition.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderRemCondition.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPayment, "xOrderRemCondition", true));
            this.lblOrderRemCondition.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblOrderRemCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblOrderRemCondition.Location = new System.Drawing.Point(278, 477);
            this.lblOrderRemCondition.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblOrderRemCondition.Name = "lblOrderRemCondition";
            this.lblOrderRemCondition.Size = new System.Drawing.Size(67, 23);
            this.lblOrderRemCondition.TabIndex = 1000000084;
            this.lblOrderRemCondition.Tag = "B";
            this.lblOrderRemCondition.Text = "بدهکار";
            this.lblOrderRemCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOrderRemCondition.TextChanged += new System.EventHandler(this.lblOrderRemCondition_TextChanged);
            // 
            // tPaymentDetailsTableAdapter
            // 
            this.tPaymentDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // spRegOrderPayment_SelectTableAdapter
            // 
            this.spRegOrderPayment_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spOrderChequeAndPayment_SelectTableAdapter
            // 
            this.spOrderChequeAndPayment_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // frmRegOrderPayment
            // 
            this.AllowMaximize = false;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(554, 550);
            this.Controls.Add(this.lblOrderRemCondition);
            this.Controls.Add(this.mslPrice3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbFinalPrice);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbOrderPrice);
            this.Controls.Add(this.mslPrice2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPaymentView);
            this.Controls.Add(this.lblChequeView);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnViewPayments);
            this.Controls.Add(this.btnViewCheques);
            this.Controls.Add(this.btnRegCheque);
            this.Controls.Add(this.btnRegPayment);
            this.Controls.Add(this.tbDisCount);
            this.Controls.Add(this.lbDiscount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.tbSum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbPaymentedPrice);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.Name = "frmRegOrderPayment";
            this.Tag = "frmPayment";
            this.Text = "پرداخت";
            this.Load += new System.EventHandler(this.frmShortcutDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeAndPayment)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bsPayment;
        private Duty.Input.ds.dsOrder dsOrder;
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
        private Components.vshRadButton btnRegPayment;
        private System.Windows.Forms.Button btnViewCheques;
        private System.Windows.Forms.Button btnViewPayments;
        private System.Windows.Forms.Label lblChequeView;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPaymentView;
        private System.Windows.Forms.Label lbDiscount;
        private System.Windows.Forms.Label label1;
        private Components.MslPrice tbDisCount;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSum;
        private Components.MslPrice tbSum;
        private Components.MslPrice tbOrderPrice;
        private System.Windows.Forms.Label label3;
        private Components.MslPrice tbFinalPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private Components.vshRadButton btnOk;
        private System.Windows.Forms.BindingSource bsChequeAndPayment;
        private System.Windows.Forms.Label label2;
        private Components.MslPrice mslPrice2;
        private System.Windows.Forms.Label label6;
        private Components.MslPrice mslPrice3;
        private System.Windows.Forms.Label lblOrderRemCondition;
        private Duty.Input.ds.dsOrderTableAdapters.tPaymentDetailsTableAdapter tPaymentDetailsTableAdapter;
        private System.Windows.Forms.Label label7;
        private Duty.Input.ds.dsOrderTableAdapters.spRegOrderPayment_SelectTableAdapter spRegOrderPayment_SelectTableAdapter;
        private Duty.Input.ds.dsOrderTableAdapters.spOrderChequeAndPayment_SelectTableAdapter spOrderChequeAndPayment_SelectTableAdapter;
    }
}
