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
        /// <summary>Shows a form of the program beside the others.</summary>
        public static void OpenForm(Form frm, string name, string text) { frm.Name = name; frm.Text = text; frm.Show(); }
        /// <summary>The form of the given class name (in any loaded part) made for a record key, or with no argument.</summary>
        public static Form GetForm(string formName, string key)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException) { return new Type[0]; } })
                .FirstOrDefault(t => t.Name == formName && typeof(Form).IsAssignableFrom(t));
            if (type == null) throw new ArgumentException(formName);
            return type.GetConstructor(new[] { typeof(string) }) != null ? (Form)Activator.CreateInstance(type, key) : (Form)Activator.CreateInstance(type);
        }
        /// <summary>Opens the form of the given class name for a record key beside the others.</summary>
        public static Form ShowFormInDockPanel(string formName, string key) { var f = GetForm(formName, key); f.Show(); return f; }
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
