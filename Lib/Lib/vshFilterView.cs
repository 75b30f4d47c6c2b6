/*
 * Turns the typed text into a row filter on a BindingSource, either the bar's own or its
 * navigator's, and rebuilds the filter on every text change and whenever a suffix is set.
 * ColumnFilter builds the column part; ApplyFilter combines it with the AND and OR suffixes,
 * applies it, then refreshes the navigator's position label and buttons and raises
 * AfterFilterChange. vshMultiFilterViewPro fills a combo with the grid's bound columns and
 * re-filters on the column the user picks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// A filter bar over the navigator's rows: the typed text filters FilterColoumn (with FilterOperator,
    /// LIKE by default), AND-ed with FilterSuffixTextAnd and OR-ed with FilterSuffixTextOR.
    /// </summary>
    public class vshFilterView : UserControl
    {
        public TextBox tbFilter = new TextBox();
        protected readonly Label lblTitle = new Label { Text = "فیلتر:", AutoSize = true, Dock = DockStyle.Right };
        public string FilterColoumn { get; set; }
        /// <summary>
        /// Any operator other than LIKE compares against the whole text, for example "=".
        /// </summary>
        public string FilterOperator { get; set; } = "LIKE";
        string and, or;
        public string FilterSuffixTextAnd { get => and; set { and = value; ApplyFilter(); } }
        public string FilterSuffixTextOR { get => or; set { or = value; ApplyFilter(); } }
        public vshNavigator Navigator { get; set; }
        BindingSource bindingSrc;
        /// <summary>
        /// The bar's own source takes precedence over the navigator's.
        /// </summary>
        public BindingSource BindingSrc { get => bindingSrc ?? Navigator?.Bindingsrc; set => bindingSrc = value; }
        public event EventHandler AfterFilterChange;

        public vshFilterView()
        {
            RightToLeft = RightToLeft.Yes;
            Height = 26;
            tbFilter.Dock = DockStyle.Fill;
            Controls.Add(tbFilter); Controls.Add(lblTitle);
            tbFilter.TextChanged += (s, e) => ApplyFilter();
        }

        /// <summary>The row filter for the typed text on the chosen column.</summary>
        protected virtual string ColumnFilter(DataTable t)
        {
            // Quotes are doubled so the text stays inside the string literal.
            string col = FilterColoumn, text = tbFilter.Text.Replace("'", "''");
            // "" means no column filter: no column, no text, a source that is not a DataView, or
            // an unknown column.
            if (string.IsNullOrEmpty(col) || text == "" || t == null || !t.Columns.Contains(col)) return "";
            // Non-string columns are converted so LIKE and text comparisons work on numbers and
            // dates.
            string c = t.Columns[col].DataType == typeof(string) ? "[" + col + "]" : "CONVERT([" + col + "], 'System.String')";
            string op = string.IsNullOrEmpty(FilterOperator) ? "LIKE" : FilterOperator;
            // Example: column Name with text "ab" gives "[Name] LIKE '%ab%'". Operator "=" on the
            // int column Code with text 5 gives "CONVERT([Code], 'System.String') = '5'".
            return op.Equals("LIKE", StringComparison.OrdinalIgnoreCase)
                ? c + " LIKE '%" + text.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'"
                : c + " " + op + " '" + text + "'";
        }
        public void ApplyFilter()
        {
            var bs = BindingSrc;
            if (bs == null) return;
            var t = (bs.List as DataView)?.Table;
            string f = ColumnFilter(t);
            // With no typed text, the AND suffix is applied on its own.
            if (!string.IsNullOrEmpty(and)) f = f == "" ? and : "(" + f + ") AND (" + and + ")";
            // The OR suffix is added only to a filter that already exists. Example: X and suffix B
            // give "(X) AND (B)", and then OR C gives "((X) AND (B)) OR (C)".
            if (!string.IsNullOrEmpty(or) && f != "") f = "(" + f + ") OR (" + or + ")";
            // An expression the view rejects throws; the previous filter stays, and the navigator
            // refresh and the event are skipped.
            try { bs.Filter = f == "" ? null : f; }
            catch (Exception) { return; }
            Navigator?.SetPositionLable();
            Navigator?.SetEnablityButtons();
            AfterFilterChange?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Starts filtering with the typed key.</summary>
        public void SetFilter(int keyCode)
        {
            tbFilter.Focus();
            // The key code is taken as the character itself, which holds for letter and digit
            // keys; letters arrive upper case.
            char ch = (char)keyCode;
            if (!char.IsControl(ch)) { tbFilter.Text += ch; tbFilter.SelectionStart = tbFilter.Text.Length; }
        }
        public override bool Focused => tbFilter.Focused || base.Focused;
        /// <summary>
        /// new hides Control.Focus, so a call through a Control reference focuses the bar itself,
        /// not its text box.
        /// </summary>
        public new bool Focus() => tbFilter.Focus();
    }

    public class vshFilterViewPro : vshFilterView { }

    /// <summary>A filter bar whose column the user picks from the grid's visible columns (sorting by it with WithSortCol); without a grid of its own, its navigator's grid.</summary>
    public class vshMultiFilterViewPro : vshFilterView
    {
        readonly ComboBox cmxColumn = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Right, Width = 120, FormattingEnabled = true };
        DataGridView grid;
        /// <summary>
        /// Setting the grid reloads the column list.
        /// </summary>
        public DataGridView GridView { get => grid; set { grid = value; LoadColumns(); } }
        public bool WithSortCol { get; set; }

        public vshMultiFilterViewPro()
        {
            Controls.Add(cmxColumn);
            cmxColumn.SelectedIndexChanged += (s, e) =>
            {
                if (!(cmxColumn.SelectedItem is DataGridViewColumn c)) return;
                FilterColoumn = c.DataPropertyName;
                // When the source cannot sort by the column, the failure is ignored and filtering
                // still runs.
                if (WithSortCol && BindingSrc != null && c.DataPropertyName != "") try { BindingSrc.Sort = c.DataPropertyName; } catch (Exception) { }
                ApplyFilter();
            };
            // Shows each column's header instead of the column object's own text.
            cmxColumn.Format += (s, e) => e.Value = (e.ListItem as DataGridViewColumn)?.HeaderText;
        }
        /// <summary>
        /// Columns are loaded when the bar becomes visible and the list is still empty, for example
        /// when the navigator's grid was set after the bar was created.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (cmxColumn.Items.Count == 0) LoadColumns(); }
        void LoadColumns()
        {
            cmxColumn.Items.Clear();
            // The bar's own grid first, then its navigator's.
            var grid = this.grid ?? Navigator?.GridView;
            if (grid == null) return;
            // Only visible, bound columns, in their displayed order.
            foreach (var c in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DataPropertyName != "").OrderBy(c => c.DisplayIndex)) cmxColumn.Items.Add(c);
            // Reselecting the current column raises SelectedIndexChanged, which reapplies the
            // filter and the sort.
            var cur = cmxColumn.Items.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == FilterColoumn);
            if (cur != null) cmxColumn.SelectedItem = cur;
        }
    }
}
