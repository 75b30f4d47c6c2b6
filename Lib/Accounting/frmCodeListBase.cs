/*
 * Account code picker dialogs. frmCodeListNew shows the code table in a grid under a filter box.
 * Typing in the box narrows the rows by code prefix or by any part of the name. Up and Down in the
 * box move the current row while focus stays in the box. Enter or a double click stores the
 * current row's xCode_ in the base's xCode_ and closes with OK, and Escape closes with Cancel, so
 * the caller should read xCode_ only after an OK result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Accounting
{
    /// <summary>Base of the account code pickers: the chosen code's key is xCode_ after DialogResult.OK.</summary>
    public class frmCodeListBase : Form
    {
        public enum WhichList { Default, All }
        public enum CodeListType { NormalList, NodeCode, All }
        public WhichList _WhichList { get; set; }
        /// <summary>
        /// Stays -1 until a row is chosen, so after a cancel it still holds -1 or whatever the
        /// caller set before showing.
        /// </summary>
        public int xCode_ { get; set; } = -1;
    }

    /// <summary>The account code picker: a filter box over the codes; Enter or a double click chooses.</summary>
    public class frmCodeListNew : frmCodeListBase
    {
        public readonly TextBox tbFilter = new TextBox { Dock = DockStyle.Top };
        public readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, RowHeadersWidth = 25
        };
        readonly BindingSource bs = new BindingSource();

        public frmCodeListNew()
        {
            Text = "فهرست سرفصل‌ها";
            RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterParent; Width = 500; Height = 500; KeyPreview = true;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "xCode", HeaderText = "کد", Width = 120 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "xFullName", HeaderText = "نام", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(grid); Controls.Add(tbFilter);
            bs.DataSource = new DataView(DataTier.CodeTable);
            grid.DataSource = bs;
            // Quotes are doubled for the filter expression, and an empty box clears the filter.
            // Example: typing 10 keeps codes starting with 10 plus names containing 10 anywhere.
            tbFilter.TextChanged += (s, e) => bs.Filter = tbFilter.Text == "" ? null : "xCode LIKE '" + tbFilter.Text.Replace("'", "''") + "%' OR xFullName LIKE '%" + tbFilter.Text.Replace("'", "''") + "%'";
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
        }
        /// <summary>Chooses the current row and closes with OK.</summary>
        public void Choose()
        {
            if (!(bs.Current is DataRowView v)) return;
            xCode_ = (int)v["xCode_"];
            DialogResult = DialogResult.OK;
            Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { Choose(); return true; }
            if (keyData == Keys.Escape) { DialogResult = DialogResult.Cancel; Close(); return true; }
            // Moving bs.Position changes the grid's current row, which Choose reads, while the
            // focus stays in the filter box.
            if ((keyData == Keys.Down || keyData == Keys.Up) && tbFilter.Focused) { bs.Position += keyData == Keys.Down ? 1 : -1; return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
