using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// An amount box: takes digits (and a sign and a decimal point), shows them with thousands
    /// separators (1250000 -> 1,250,000), and gives the number back without them in Text and in Price ("0" when empty).
    /// </summary>
    [DefaultBindingProperty("Price")]
    public class MslPrice : TextBox
    {
        bool grouping;

        [DefaultValue(false)] public bool IsBenefitPrice { get; set; }
        [DefaultValue(false)] public bool IsBuyPrice { get; set; }
        [DefaultValue(false)] public bool IsSellPrice { get; set; }
        [DefaultValue(false)] public bool Show4User { get; set; }

        /// <summary>The amount as typed, without the separators it is shown with (frmChequeFind puts it into its filter).</summary>
        public override string Text
        {
            get { return base.Text.Replace(",", ""); }
            set { base.Text = value; }
        }

        [Bindable(true)]
        public string Price
        {
            get
            {
                decimal d;
                return Num.TryParse(Text, out d) ? d.ToString("0.####", Num.Inv) : "0";
            }
            set { Text = Num.Group(value); }
        }

        /// <summary>Leaving the box writes the amount into its row before the form's Leave handlers end the row's edit (.NET's EndCurrentEdit takes it; Mono's does not).</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!ReadOnly) foreach (Binding b in DataBindings) b.WriteValue();
            if (!ReadOnly) EndRowEdit();
            base.OnLeave(e);
        }

        /// <summary>.NET shows a row's expression columns (totals, remainders) again as soon as an amount of the row changes;
        /// Mono computes them (an edited row's only when its edit ends) but refreshes no other box: a row with such columns ends
        /// its edit when the amount is left, and its boxes read it again.</summary>
        void EndRowEdit()
        {
            foreach (Binding b in DataBindings)
                if (b.BindingManagerBase?.Current is System.Data.DataRowView v && v.Row.Table.Columns.Cast<System.Data.DataColumn>().Any(c => c.Expression != ""))
                {
                    if (v.IsEdit) b.BindingManagerBase.EndCurrentEdit();
                    (b.DataSource as BindingSource)?.ResetBindings(false);
                }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && (c < '0' || c > '9') && c != '.' && c != '-') e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!grouping)
            {
                grouping = true;
                int fromEnd = base.Text.Length - SelectionStart;
                string g = Num.GroupTyped(base.Text);
                if (g != base.Text)
                {
                    base.Text = g;
                    SelectionStart = Math.Max(0, g.Length - fromEnd);
                }
                grouping = false;
            }
            if (!grouping) { base.OnTextChanged(e); if (!Focused) WriteRow(); }
        }

        /// <summary>.NET's EndCurrentEdit takes the amount the form's code put here (a read-only box's too); Mono's does not: while the form edits its record, the amount goes into the row at once.</summary>
        void WriteRow()
        {
            var f = FindForm() as Lib.frmBase;
            if (f == null || f.Navigator == null || !f.Navigator.Editable) return;
            bool wrote = false;
            foreach (Binding b in DataBindings)
            {
                var v = b.PropertyName == "Price" ? b.BindingManagerBase?.Current as System.Data.DataRowView : null;
                var c = v?.Row.Table.Columns[b.BindingMemberInfo.BindingField];
                if (c != null && !c.ReadOnly && (v[c.ColumnName] is DBNull ? "0" : Convert.ToString(v[c.ColumnName], Num.Inv)) != Price) { b.WriteValue(); wrote = true; }
            }
            if (wrote && !(f.ActiveControl?.DataBindings.Count > 0)) EndRowEdit();   // no box is being typed in: the row's totals are shown again
        }
    }

    /// <summary>A label that shows a number; Money and Price amounts with thousands separators.</summary>
    public class vshNumericLabel : Label
    {
        public enum NumericType { Money, Ordinary, Price }

        [DefaultValue(NumericType.Money)] public NumericType Type { get; set; }
        [DefaultValue(false)] public bool IsBenefitPrice { get; set; }
        [DefaultValue(false)] public bool IsBuyPrice { get; set; }
        [DefaultValue(false)] public bool IsSellPrice { get; set; }
        [DefaultValue(false)] public bool Show4User { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Type == NumericType.Ordinary ? value : Num.Group(value); }
        }
    }
}
