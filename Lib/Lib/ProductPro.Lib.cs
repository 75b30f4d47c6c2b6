// Members of namespace Lib that the ProductPro forms call: the system settings kept in the company database,
// forms opened by name, and the voucher shown from a document.
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public static partial class Registery
    {
        /// <summary>System settings (company database, table tSystemRecord).</summary>
        public enum SR
        {
            ProductPricer_Is_Enabled, ProductPro_ShowWaste, ProductPro_UseDepot, ProductPro_ExpenseRate, UseCenterinPrdFactor, UseWasteInRegedProduct,
            UseSourceDepotInRegedProduct, RegInvenchtory, Has_AddPro_Right, EditDateYear, ShowOldProduct_,
            تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_نرخ_هزینه, تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_1,
            تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_2, اسناد_فاکتور_فروش_میزان_تخفیف_پیش_فرض_در_اسناد_فروش
        }
        public class DbRecord<TKey>
        {
            /// <summary>The value kept under the key ("" when none).</summary>
            public string this[TKey key]
            {
                get
                {
                    var t = Lib.DataTier.GetTableData("select xValue from tSystemRecord where xName = '" + key.ToString().Replace("'", "''") + "'", CommandType.Text);
                    return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
                }
            }
        }
        public static readonly DbRecord<SR> SystemRecord = new DbRecord<SR>();
    }

    public static partial class ShowForms
    {
        /// <summary>Shows a voucher (the second argument, the voucher's row, is not used by the plain viewer).</summary>
        public static void ShowArticle(int xArticle_, int row) => ShowArticle(xArticle_);
    }

    public static partial class GUI
    {
        public static void SetTextAndButtonAndLabelColumn(Components.vshDataGridViewTextAndButtonAndLabelColumn col, bool readOnly, string header, int width,
            Components.CMP.CellKeyPress keyPress, int buttonWidth, Components.TextAndButtonAndLabelControl.ButtonClick onButtonClick) =>
            SetTextAndButtonColumn(col, readOnly, header, width, keyPress, buttonWidth, (o, r) => onButtonClick(o, r));

        /// <summary>
        /// Mono's BindingSource finds the rows of a relation (DataMember over a parent BindingSource) only while the parent has a
        /// current row: the form's detail sources look for them again whenever their parent's current row changes.
        /// </summary>
        public static void FollowRelations(Form form)
        {
            var grids = new List<DataGridView>();
            for (var t = form.GetType(); t != typeof(Form); t = t.BaseType)
                grids.AddRange(t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly)
                    .Select(fi => fi.GetValue(form)).OfType<DataGridView>());
            for (var t = form.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (var fi in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // and Mono's AddNew leaves the source on its old row, where .NET moves to the new one
                    if (fi.GetValue(form) is BindingSource any)
                        any.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && e.NewIndex < any.Count && any[e.NewIndex] is DataRowView v && v.IsNew && any.Position != e.NewIndex) any.Position = e.NewIndex; };
                    if (fi.GetValue(form) is BindingSource child && child.DataSource is BindingSource parent && !string.IsNullOrEmpty(child.DataMember))
                    {
                        DataRow bound = null;
                        EventHandler find = (s, e) =>
                        {
                            var rows = (parent.List as DataView)?.Table.ChildRelations[child.DataMember]?.ChildTable;
                            if (rows == null || !(parent.Current is DataRowView r) || r.Row.RowState == DataRowState.Detached) return;
                            if ((child.List as DataView)?.Table == rows && bound == r.Row) return;
                            bound = r.Row;
                            var m = child.DataMember; child.DataMember = ""; child.DataMember = m;
                            foreach (var g in grids.Where(g => g.DataSource == child)) { g.DataSource = null; g.DataSource = child; }   // Mono binds a grid's columns once
                        };
                        parent.CurrentChanged += find;
                        parent.ListChanged += (s, e) => { if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged) find(s, e); };
                        parent.CurrentItemChanged += find;
                        find(null, null);
                    }
                }
        }
    }
}
