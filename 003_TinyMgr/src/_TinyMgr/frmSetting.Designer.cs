using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using AfarinLib;


namespace _TinyMgr
{
	public class frmSetting : System.Windows.Forms.Form
	{
		public frmSetting()
		{
			try
			{
				try
				{
					InitializeComponent();
				}
				catch
				{
				}
			}
			catch
			{
			}
			AfarinLib.TinyChecker.tDongle = new System.Timers.Timer();
			AfarinLib.TinyChecker.tDongle.Interval = 10000;
			AfarinLib.TinyChecker.tDongle.Start();
			AfarinLib.TinyChecker.tDongle.Elapsed += delegate (object sender, System.Timers.ElapsedEventArgs e)
			{
				if (!this.bgwDongle.IsBusy)
				{
					this.bgwDongle.RunWorkerAsync();
				}
			};
			this.ncOr.Visible = true;
			this.bStarted = false;
			int num = forms.Add(new WeakReference(this));
			Microsoft.Win32.SystemEvents.SessionEnded += new Microsoft.Win32.SessionEndedEventHandler(this.SystemEvents_SessionEnded);
			Microsoft.Win32.SystemEvents.SessionEnding += new Microsoft.Win32.SessionEndingEventHandler(this.SystemEvents_SessionEnding);
		}
		private static System.Collections.ArrayList forms = new System.Collections.ArrayList();
		private void SystemEvents_SessionEnding(object sender, Microsoft.Win32.SessionEndingEventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		private void SystemEvents_SessionEnded(object sender, Microsoft.Win32.SessionEndedEventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		private void frmSetting_Load(object sender, System.EventArgs e)
		{
			this.bgwDongle.DoWork += delegate (object worker, DoWorkEventArgs workArgs)
			{
				if (this.bStarted)
				{
					this.ViewDongle();
				}
			};
			this.bgwDongle.RunWorkerAsync();
		}
		protected override void OnActivated(System.EventArgs e)
		{
			if (!this.bStarted)
			{
				base.Hide();
			}
			base.OnActivated(e);
		}
		private void frmSetting_FormClosing(object sender, System.EventArgs e)
		{
		}
		private void timer_Tick(object sender, System.EventArgs e)
		{

		}
		private void tsmiDuty_Click(object sender, System.EventArgs e)
		{
			this.bStarted = true;
			base.Show();
			base.WindowState = System.Windows.Forms.FormWindowState.Normal;
			if (!this.bgwDongle.IsBusy)
			{
				this.bgwDongle.RunWorkerAsync();
			}
		}
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			this.bStarted = false;
			base.Hide();
		}
		private void tsmiExit_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		private void tiMinimizeHelp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}
		private void ncOr_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.TopMost = true;
			this.bStarted = true;
			base.Show();
			base.WindowState = System.Windows.Forms.FormWindowState.Normal;
			if (!this.bgwDongle.IsBusy)
			{
				this.bgwDongle.RunWorkerAsync();
			}
		}

		public void ViewDongle()
		{
			this.Invoke(new System.Action(delegate ()
			{
				this.dtgShow.Rows.Clear();
			}));
			foreach (string text in AfarinLib.CheckSerial.GetActivatedProducts())
			{
				string text2 = "";
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string[] array = text.Split(new char[]
				{
					' '
				}).ToArray<string>();
				text2 = array[0];
				text3 = array[1];
				text4 = array[2];
				text5 = array[3];
				AfarinLib.Regedit.SetTinyModel(this.ckbLangIran.Checked ? "IN" : "INTL", text5);
				AfarinLib.Dongle dongle = AfarinLib.Regedit.GetDongle(text5);
				this.Invoke(new System.Action(delegate ()
				{
					int index = this.dtgShow.Rows.Add();
					DataGridViewRow dataGridViewRow = this.dtgShow.Rows[this.dtgShow.Rows.Count - 1];
					dataGridViewRow.Cells[this.colProduct.Index].Value = text2;
					dataGridViewRow.Cells[this.colDongleUsed.Index].Value = dongle.UseDongle;
					dataGridViewRow.Cells[this.colDongle.Index].Value = dongle.DongleSerial;
					dataGridViewRow.Cells[this.colActivated.Index].Value = dongle.IsActivated;
					dataGridViewRow.Cells[this.colErrorCode.Index].Value = dongle.ErrorCode;
				}));
			}
			this.bVirgin = false;
		}
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{

		}
		private void ckbLangIran_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach (string text in AfarinLib.CheckSerial.GetActivatedProducts())
			{
				string text2 = "";
				string[] array = text.Split(new char[]
				{
					' '
				}).ToArray<string>();
				text2 = array[3];
				AfarinLib.Regedit.SetTinyModel(this.ckbLangIran.Checked ? "IN" : "INTL", text2);
			}
		}
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			int key = msg.WParam.ToInt32();
			if (key == 116 && !this.bgwDongle.IsBusy)
			{
				this.bgwDongle.RunWorkerAsync();
			}
			if (key == 27)
			{
				this.btnClose_Click(null, null);
			}
			return (msg.WParam.ToInt32() == 115 && System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Alt) || base.ProcessCmdKey(ref msg, keyData);
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.bStarted = false;
			base.Hide();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(_TinyMgr.frmSetting));
			this.productBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.productNamesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ncOr = new System.Windows.Forms.NotifyIcon(this.components);
			this.cmOr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiDuty = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.fbdProduct = new System.Windows.Forms.FolderBrowserDialog();
			this.dtgShow = new System.Windows.Forms.DataGridView();
			this.colProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDongleUsed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colDongle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colActivated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colErrorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.ckbLangIran = new System.Windows.Forms.CheckBox();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.productBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.productNamesBindingSource).BeginInit();
			this.cmOr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dtgShow).BeginInit();
			base.SuspendLayout();

		
			this.productBindingSource.DataMember = "Product";
			this.productNamesBindingSource.DataMember = "ProductNames";
			this.ncOr.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ncOr.BalloonTipTitle = "Tiny Manager";
			this.ncOr.ContextMenuStrip = this.cmOr;
			this.ncOr.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("ncOr.Icon");
			this.ncOr.Text = "Tiny Manager";
			this.ncOr.Visible = true;
			this.ncOr.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ncOr_MouseDoubleClick);
			this.ncOr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tiMinimizeHelp_MouseClick);
			this.cmOr.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.tsmiDuty,
				this.tsmiExit
			});
			this.cmOr.Name = "cmOr";
			this.cmOr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmOr.Size = new System.Drawing.Size(141, 48);

			this.tsmiDuty.Name = "tsmiDuty";
			this.tsmiDuty.Size = new System.Drawing.Size(140, 22);
			this.tsmiDuty.Text = "نمایش مجدد";
			this.tsmiDuty.Click += new System.EventHandler(this.tsmiDuty_Click);

			this.tsmiExit.Name = "tsmiExit";
			this.tsmiExit.Size = new System.Drawing.Size(140, 22);
			this.tsmiExit.Text = "خروج از برنامه";
			this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);

			this.timer.Interval = 60000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);

			this.dtgShow.AllowUserToAddRows = false;
			this.dtgShow.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dtgShow.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dtgShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.colProduct,
				this.colDongle,
				this.colDongleUsed,
				this.colActivated,
				this.colErrorCode
			});
			this.dtgShow.Location = new System.Drawing.Point(2, 1);
			this.dtgShow.Name = "dtgShow";
			this.dtgShow.RowHeadersVisible = false;
			this.dtgShow.RowHeadersWidth = 10;
			this.dtgShow.Size = new System.Drawing.Size(475, 145);
			this.dtgShow.TabIndex = 999999998;

			this.colProduct.HeaderText = "محصول";
			this.colProduct.Name = "colProduct";

			this.colDongle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colDongle.HeaderText = "شماره دانگل";
			this.colDongle.Name = "colDongle";
			this.colDongle.Width = 85;

			this.colActivated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colActivated.HeaderText = "فعال سازی";
			this.colActivated.Name = "colActivated";

			this.colDongleUsed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colDongleUsed.HeaderText = "نوع مجوز";
			this.colDongleUsed.Name = "colDongleUsed";

			this.colErrorCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colErrorCode.HeaderText = "علت";
			this.colErrorCode.Name = "colErrorCode";

			this.btnUpdate.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnUpdate.Image");
			this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUpdate.Location = new System.Drawing.Point(61, 152);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(53, 32);
			this.btnUpdate.TabIndex = 999999999;
			this.btnUpdate.Text = "بروزرسانی";
			this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);

			this.ckbLangIran.AutoSize = true;
			this.ckbLangIran.Location = new System.Drawing.Point(245, 158);
			this.ckbLangIran.Name = "ckbLangIran";
			this.ckbLangIran.Size = new System.Drawing.Size(223, 20);
			this.ckbLangIran.TabIndex = 1000000000;
			this.ckbLangIran.Text = "تغییر زبان و سِنت برآورد ایران";
			this.ckbLangIran.UseVisualStyleBackColor = true;
			this.ckbLangIran.CheckedChanged += new System.EventHandler(this.ckbLangIran_CheckedChanged);

			this.btnClose.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnClose.Image");
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(2, 152);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(56, 32);
			this.btnClose.TabIndex = 1000000001;
			this.btnClose.Text = "بستن";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

			
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 184);
			this.ControlBox = false;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.dtgShow);
			this.Controls.Add(this.ckbLangIran);
			this.Controls.Add(this.btnUpdate);
			this.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "frmSetting";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "Tiny Manager";
			this.Load += new System.EventHandler(this.frmSetting_Load);
			this.VisibleChanged += new System.EventHandler(this.frmSetting_FormClosing);
			((System.ComponentModel.ISupportInitialize)this.productBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.productNamesBindingSource).EndInit();
			this.cmOr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dtgShow).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private System.Windows.Forms.BindingSource productBindingSource;
		private System.Windows.Forms.BindingSource productNamesBindingSource;
		private System.Windows.Forms.NotifyIcon ncOr;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.ContextMenuStrip cmOr;
		private System.Windows.Forms.ToolStripMenuItem tsmiDuty;
		private System.Windows.Forms.ToolStripMenuItem tsmiExit;
		private System.Windows.Forms.FolderBrowserDialog fbdProduct;
		private System.ComponentModel.BackgroundWorker bgwDongle = new System.ComponentModel.BackgroundWorker();
		private bool bStarted = false;
		private System.Windows.Forms.DataGridView dtgShow;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colProduct;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colDongleUsed;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colActivated;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDongle;
		private System.Windows.Forms.DataGridViewTextBoxColumn colErrorCode;
		private System.Windows.Forms.CheckBox ckbLangIran;
		private bool bVirgin = true;
		private System.Windows.Forms.Button btnClose;
		private System.ComponentModel.IContainer components = null;
	}
}
