using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Picks a row of a list: the source's rows in the given columns (field → header); Enter, a double click or OK
    /// chooses the current row (SelectedRow) and closes with OK. refresh, when given, reloads the list (F5).
    /// </summary>
    public class frmDialog : Form
    {
        public readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        readonly BindingSource source;
        readonly Action refresh;
        public string KeyColumn { get; }
        public DataRow SelectedRow { get; private set; }

        public frmDialog(BindingSource source, Dictionary<string, string> columns, string keyColumn, string title, Action refresh, string formName)
        {
            this.source = source; this.refresh = refresh; KeyColumn = keyColumn;
            Text = title; Name = formName ?? "frmDialog";
            RightToLeft = RightToLeft.Yes; RightToLeftLayout = true; StartPosition = FormStartPosition.CenterParent; KeyPreview = true;
            Width = 420; Height = 360;
            foreach (var c in columns) Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Key, DataPropertyName = c.Key, HeaderText = c.Value });
            Grid.DataSource = source;
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            var ok = new Button { Text = "تایید", Dock = DockStyle.Right };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Choose();
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bottom.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(Grid); Controls.Add(bottom);
            CancelButton = cancel;
        }
        public frmDialog(BindingSource source, Dictionary<string, string> columns, string keyColumn, string title) : this(source, columns, keyColumn, title, null, null) { }

        /// <summary>Chooses the current row, if there is one.</summary>
        public void Choose()
        {
            SelectedRow = (source.Current as DataRowView)?.Row;
            if (SelectedRow == null) return;
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter) { Choose(); return true; }
            if (keyData == Keys.F5 && refresh != null) { refresh(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
