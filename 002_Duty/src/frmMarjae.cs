/*
 * Lists and edits the spMarjae_Select table of dsMarjae through vshNavigator1 and the grid,
 * loading and saving it with sqldaPersonKind. The constructor registers that table and adapter
 * with the navigator and sets up columns and save checks, while _State picks the mode at load and,
 * after a save, whether the form closes. The code column can be filled from a picker dialog or
 * typed in. Either way the entry is looked up in Accounting.DataTier.CodeTable, and SetCodeNames
 * copies its id, code and full name into the current row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using Lib;
using Components;


namespace Duty
{
	public partial class frmMarjae : frmBase
	{
		/// <summary>
		/// -1 is plain browsing, 0 opens in edit mode, 1 starts an insert, and 3 means a save has
		/// happened and the form should close.
		/// </summary>
		public int _State = -1;
		public frmMarjae()
			: this(-1)
		{
		}
		public frmMarjae(int xState)
		{
			_State = xState;
			InitializeComponent();
			this.Navigator = vshNavigator1;
			// Registers the table and adapter with the navigator, which uses this list for its
			// data operations.
			pdats.AddRange(new Datum.Organ[] { new Datum.Organ(dsMarjae1, "spMarjae_Select", sqldaPersonKind, true, null, null) });
			this.Navigator.pdats = pdats;
			// New rows take the current user as both creator and editor.
			dsMarjae1.spMarjae_Select.xUser_Creator_Column.DefaultValue = dsMarjae1.spMarjae_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
			GUI.SetHidenColumn(xCode_);
			GUI.SetCustomizeColumn(xMarjaeNameDataGridViewTextBoxColumn, false, "نام مرجع تقلید", GUI.W200, CMP.CellKeyPress.none);
			GUI.SetCustomizeColumn(xPermissionPercentDataGridViewTextBoxColumn, false, "درصد اجازه مصرف", GUI.W200, CMP.CellKeyPress.none);
			GUI.SetCustomizeColumn(xCodeNameDataGridViewTextBoxColumn, true, "نام سرفصل", GUI.W100, CMP.CellKeyPress.none);
			GUI.SetTextAndButtonColumn(xCodeDataGridViewTextBoxColumn1, false, "کد سرفصل", GUI.SZ(10, true), CMP.CellKeyPress.none, 40, OnCodeButtonClick);

			GUI.SetDataGridView(dataGridView1, true, Color.WhiteSmoke);
			dataGridView1.OrderColomns.Add(xMarjaeNameDataGridViewTextBoxColumn);
			dataGridView1.OrderColomns.Add(xPermissionPercentDataGridViewTextBoxColumn);
			dataGridView1.OrderColomns.Add(xCodeDataGridViewTextBoxColumn1);
			// Name and code checks that BeforeSave applies to the current row.
			this.DVCs = new Datum.DVCs
			{
				new Datum.DVC(bsPersonKind, "نام ", dsMarjae1.spMarjae_Select.xMarjae_NameColumn, false, false, "", ""),
				new Datum.DVC(bsPersonKind, "سرفصل", dsMarjae1.spMarjae_Select.xCode_Column, false, false, "", "")
			};
		}

		private void frmUser_Load(object sender, EventArgs e)
		{
			if (_State == 0)
				this.Navigator.Editable = true;
			else if (_State == 1)
				this.Navigator.btnInsert_Click(sender, e);
		}
		private void vshNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void vshNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Passes the save's cancel args so the checks can stop the save.
			Lib.Datum.SetDVC(DVCs, bsPersonKind, e);
		}

		private void OnCodeButtonClick(object sender, int RowIndex)
		{
			var form = new Accounting.frmCodeListNew();
			form.Tag = "CODELIST";
			if (form.ShowDialog() == DialogResult.Cancel)
				return;

			// Sets the id on the navigator's current row and commits it before the visible cells
			// are filled.
			Navigator["xCode_"] = form.xCode_.ToString();
			this.bsPersonKind.EndEdit();

			SetCodeNames(form.xCode_, RowIndex);
			Navigator.EndEdit();
		}

		public void SetCodeNames(int Code_, int RowIndex)
		{
			int ID = 0;
			int Code = 0;
			int Name = 0;
			ID = xCode_.Index;
			Code = xCodeDataGridViewTextBoxColumn1.Index;
			Name = xCodeNameDataGridViewTextBoxColumn.Index;
			// First throws if no entry has this id.
			var l = Accounting.DataTier.CodeTable.First(x => x.xCode_ == Code_);
			this.Navigator.GridView[ID, RowIndex].Value = l.xCode_;
			this.Navigator.GridView[Code, RowIndex].Value = l.xCode;
			this.Navigator.GridView[Name, RowIndex].Value = l.xFullName;

			// An open editor also gets the new text, so it shows the looked-up value rather than
			// the typed one.
			if (this.Navigator.GridView.EditingControl != null)
			{
				if (this.Navigator.GridView.CurrentCell.ColumnIndex == Code)
					this.Navigator.GridView.EditingControl.Text = l.xCode;
				else if (this.Navigator.GridView.CurrentCell.ColumnIndex == Name)
					this.Navigator.GridView.EditingControl.Text = l.xFullName;
			}
			this.Navigator.GridView.EndEdit();
		}

		private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (!this.Navigator.Editable)
				return;

			if (this.Navigator.GridView.EditingControl == null)
				return;

			int ID = 0;
			int Code = 0;
			int Name = 0;
			ID = xCode_.Index;
			Code = xCodeDataGridViewTextBoxColumn1.Index;
			Name = xCodeNameDataGridViewTextBoxColumn.Index;
			// Checks only typed codes in the code column; an empty cell is not looked up.
			if (e.ColumnIndex == Code && this.Navigator.GridView.EditingControl.Text != "")
			{
				var l = from x in Accounting.DataTier.CodeTable where x.xCode == this.Navigator.GridView.EditingControl.Text select x;
				if (l.Count() == 0)
				{
					MsgLib.Alarm("کد وارد شده صحیح نیست.");
					// Cancelling keeps focus in the cell until a known code is entered.
					e.Cancel = true;
				}
				else
				{
					Accounting.ds.dsAll.spCode_ComboRow r = l.First();
					this.Navigator["xCode_"] = r.xCode_.ToString();
					SetCodeNames(r.xCode_, e.RowIndex);
				}
			}
		}

		private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
		{
			if (_State == 3) Close();
		}
		private void vshNavigator1_AfterSave(object sender, EventArgs e)
		{
			// With _State 0 or 1, a save sets 3, so the next change of Editable closes the form;
			// at -1 it stays open.
			if (_State > -1) _State = 3;

		}

	}

}
