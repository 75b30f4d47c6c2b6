// The pieces of namespace Accounting that the ProductPro forms call (item, depot and item-group pickers, the item
// list and card, a list dialog, the account multi-picker, the production document types and the finished-price
// recalculation), in their plainest form over the tables of Database/Common.sql and Database/ProductPro.sql.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace Accounting
{
    public static partial class DataTier
    {
        public class TypeRow { public int x_ { get; set; } public string xTitle { get; set; } }
        public class FlowRow { public int xFactorTypeSOU_ { get; set; } public int xFactorTypeDES_ { get; set; } public string xSourceTypeName { get; set; } }
        /// <summary>The production document kinds (tProductFactorType).</summary>
        public static List<TypeRow> ProductFactorTypeTable => Db.Table("select x_, xTitle from tProductFactorType order by x_").Rows.Cast<DataRow>()
            .Select(r => new TypeRow { x_ = (int)r["x_"], xTitle = r["xTitle"].ToString() }).ToList();
        /// <summary>The flows between document types (tFactorTypeFlow).</summary>
        public static List<FlowRow> FactorTypeFlowTable => Db.Table("select xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName from tFactorTypeFlow").Rows.Cast<DataRow>()
            .Select(r => new FlowRow { xFactorTypeSOU_ = (int)r["xFactorTypeSOU_"], xFactorTypeDES_ = (int)r["xFactorTypeDES_"], xSourceTypeName = r["xSourceTypeName"].ToString() }).ToList();
        public class PeriodCodeRemain { public long xRemain; }
        /// <summary>The balance of an account in a period up to a date.</summary>
        public static PeriodCodeRemain GetCodeRemainTable(string xCode_, string xPeriod_, string xDate) =>
            new PeriodCodeRemain { xRemain = Convert.ToInt64(Db.Scalar("select dbo.fCodeRemain(@c, @p, @d)", "@c", int.Parse(xCode_), "@p", int.Parse(xPeriod_), "@d", xDate ?? "")) };
        /// <summary>Recalculates the finished price of the production documents named by the keys "document-item-depot-2".</summary>
        public static void CalcProductFinishedPrice(ArrayList keys, bool withRemain)
        {
            foreach (var doc in keys.Cast<object>().Select(k => k.ToString().Split('-')[0]).Distinct())
                if (int.TryParse(doc, out int x) && x > 0) Db.Table("select dbo.spProductFactorCalcFinishedPrice(@x)", "@x", x);
        }
        /// <summary>Recalculates the finished price of every production document of the current period.</summary>
        public static void CalcCurPeriodFinishedPrice() =>
            CalcProductFinishedPrice(new ArrayList(Db.Table("select x_ from tProductFactor where xPeriod_ = @p", "@p", Util.xCurPeriod_).Rows.Cast<DataRow>().Select(r => r[0] + "-*2-*2-2").ToList()), false);
        /// <summary>Recalculates the finished price of an analysis (its materials at their price methods, wage and overhead).</summary>
        public static void CalcFactorFinishedPriceAsync(int xProduct_) => Db.Table("select dbo.spProductCalcFinishedPrice(@x, @p)", "@x", xProduct_, "@p", Util.xCurPeriod_);
        /// <summary>Reposts the vouchers of the period's production documents.</summary>
        public static void UpdateDepotArticle()
        {
            foreach (DataRow r in Db.Table("select x_ from tProductFactor where xPeriod_ = @p and xArticle_ is not null", "@p", Util.xCurPeriod_).Rows)
                Db.Table("select * from dbo.spProductFactorPro_RegArticle(@x)", "@x", r[0]);
        }
    }

    public static class HesabLib
    {
        public static frmCodeListBase frmCodeListNew(int xParent, frmCodeListBase.WhichList which) => new frmCodeListNew { _WhichList = which };
    }

    public class frmFactor
    {
        public enum FactorType { Buy = 1, Sell = 2, BuyOther, SellOther, Rotation, Pay, Availability, Receipt, Wasted, ProTransition, Back, WithReceipt }
    }

    /// <summary>A picker over a list (a combo of "code name" texts); SelectedValue is the chosen row's key, SelectedItem its row.</summary>
    public class ListPicker : UserControl
    {
        protected readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        BindingSource bs;
        object value;
        bool loaded, showing;
        protected virtual DataTable Load_() => new DataTable();
        protected virtual string Display => "xName";
        /// <summary>A click on the list takes the focus, as a Windows combo's does: Mono's selects it only while its form holds the focus, which a
        /// message box takes away (a product picked after a save refused for want of one was not left by Tab, so its lines were not loaded).</summary>
        public ListPicker() { Controls.Add(combo); Height = 25; combo.MouseDown += (s, e) => combo.Focus(); combo.SelectedIndexChanged += (s, e) => { if (loaded && !showing) SetValue(combo.SelectedValue ?? DBNull.Value); }; }
        public bool AllowLeftEmpty { get; set; }
        public object CodeListFilter { get; set; }
        public int ComboCodeWidth { get; set; }
        public object Filter { get; set; }
        public bool HasExistingBindingSource { get; set; }
        public string lbAccountNameText { get; set; }
        public string lbCodeNameText { get; set; }
        public frmCodeListBase.CodeListType ListType { get; set; }
        public bool ShowBtnShowList { get; set; }
        public bool WithAll { get; set; }
        public int xMatterHeader_ { get; set; }
        public bool ReadOnly { get => !combo.Enabled; set => combo.Enabled = !value; }
        /// <summary>The list (its position follows the choice); set it to pick from a list the form keeps.</summary>
        public BindingSource Bindingsrc { get { Fill(); return bs; } set { bs = value; loaded = false; if (IsHandleCreated) Fill(); } }
        public int SelectedIndex { get => combo.SelectedIndex; set { } }
        public object SelectedItem { get => loaded ? combo.SelectedItem : null; set { } }
        [Bindable(true)]
        public object SelectedValue
        {
            get => value;
            set { SetValue(value); if (loaded) Show(value); }
        }
        /// <summary>Shows the value's row, or none (what the combo selects meanwhile is no choice). Mono's combo, set to none, moves its list to the first
        /// row and so selects that row (a new record took the list's first product): set to none again, with the list there, it stays so.</summary>
        void Show(object v) { showing = true; try { if (v is int) combo.SelectedValue = v; else { combo.SelectedIndex = -1; combo.SelectedIndex = -1; } } catch (Exception) { } finally { showing = false; } }
        void SetValue(object v)
        {
            if (Equals(v, value)) return;
            value = v;
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            foreach (Binding b in DataBindings) if (b.PropertyName == "SelectedValue" && b.BindingManagerBase?.Position >= 0) b.WriteValue();
        }
        public event EventHandler SelectedValueChanged;
        /// <summary>Loads the list once (from the database unless a list was given).</summary>
        public void Fill()
        {
            if (loaded || DesignMode) return;
            loaded = true;
            if (bs == null) { var t = Load_(); if (!t.Columns.Contains("xName")) t.Columns.Add("xName", typeof(string), Display); bs = new BindingSource { DataSource = t }; }
            else if (TableOf(bs) is DataTable g && !g.Columns.Contains("xName") && Display.Contains("+")) g.Columns.Add("xName", typeof(string), Display);   // a given list shows the same text
            combo.DisplayMember = Display.StartsWith("x") && !Display.Contains("+") ? Display : "xName";
            combo.ValueMember = "x_"; combo.DataSource = bs;
            Show(value);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Fill(); }
        /// <summary>The table a list shows: its view's, or the table or relation (child table) its member names in the data set behind it.</summary>
        static DataTable TableOf(BindingSource b)
        {
            if (b.List is DataView v) return v.Table;
            object src = b.DataSource;
            while (src is BindingSource s) src = s.DataSource;
            return !(src is DataSet ds) ? src as DataTable : ds.Tables.Contains(b.DataMember) ? ds.Tables[b.DataMember] : ds.Relations[b.DataMember]?.ChildTable;
        }
    }

    public class frmMatter : frmBase
    {
        public enum MatterKind { All = -2, Raw = 1, Finished_Product = 2, Service = 3 }
        public MatterKind xMatterKind { get; set; }
        readonly TextBox tbCode = new TextBox { Dock = DockStyle.Top }, tbName = new TextBox { Dock = DockStyle.Top }, tbUnit = new TextBox { Dock = DockStyle.Top };
        /// <summary>The item card: code, name and unit of a new item of the kind.</summary>
        public frmMatter()
        {
            Text = "کالا"; Size = new Size(350, 160); CheckSecurity = false; RightToLeft = RightToLeft.Yes;
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                Db.Table("insert into tMatter (xMatterCode, xMatterName, xUnit_Name, xMatterKind_, xIsFinalProduct) values (@c, @n, @u, @k, @f)", "@c", tbCode.Text, "@n", tbName.Text,
                    "@u", tbUnit.Text, "@k", xMatterKind == MatterKind.All ? 1 : (int)xMatterKind, "@f", xMatterKind == MatterKind.Finished_Product ? 1 : 0);
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { ok, tbUnit, tbName, tbCode });
        }
    }

    /// <summary>An item picker (items of vMatterExp of the kind).</summary>
    public class SelectMatter : ListPicker
    {
        public frmMatter.MatterKind MatterKind { get; set; } = frmMatter.MatterKind.All;
        protected override DataTable Load_() => Db.Table("exec dbo.spMatter_Combo 0, 0, 0, 0, @k, 0, -2", "@k", (int)MatterKind);
        protected override string Display => "xMatterCode + ' ' + xMatterName";
    }
    /// <summary>A depot picker.</summary>
    public class SelectDepot : ListPicker
    {
        protected override DataTable Load_() => Db.Table("select * from dbo.spDepot_Combo(0, 0)");
        protected override string Display => "isnull(xDepotNo, '') + ' ' + xDepot_Name";
        /// <summary>The chosen depot's name.</summary>
        public string SelectedMatterName => (SelectedItem as DataRowView)?["xDepot_Name"].ToString() ?? "";
    }
    /// <summary>Item groups to tick: xOrders is the ticked groups' keys joined by ';'.</summary>
    public class SelectMatterGoups : UserControl
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        DataTable groups;
        public SelectMatterGoups() { Controls.Add(list); }
        public bool ReadOnly { get => !list.Enabled; set => list.Enabled = !value; }
        public int xPrdFactorType { get; set; }
        public CheckedListBox List { get { Fill(); return list; } }
        public string xOrders
        {
            get { Fill(); return string.Join(";", list.CheckedIndices.Cast<int>().Select(i => groups.Rows[i]["x_"].ToString())); }
            set { if (DesignMode) return; Fill(); for (int i = 0; i < groups.Rows.Count; i++) list.SetItemChecked(i, (value ?? "").Split(';').Contains(groups.Rows[i]["x_"].ToString())); }
        }
        /// <summary>The ticked groups' codes, joined by "،".</summary>
        public string xCodesText { get { Fill(); return string.Join("،", list.CheckedIndices.Cast<int>().Select(i => groups.Rows[i]["xMatterCode"].ToString())); } }
        /// <summary>The ticked groups, one "code name" a line.</summary>
        public string xCodeWithText { get { Fill(); return string.Join(" \r\n", list.CheckedItems.Cast<object>()); } }
        void Fill()
        {
            if (groups != null || DesignMode) return;
            groups = Db.Table("select x_, xMatterCode, xMatterName from tMatter where xIsHeader = cast(1 as bit) order by xMatterCode");
            foreach (DataRow r in groups.Rows) list.Items.Add(r["xMatterCode"] + " " + r["xMatterName"]);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Fill(); }
    }

    /// <summary>The item list: choose an item (its key is _xMatter after OK).</summary>
    public class frmMatterList : frmGridDialog
    {
        public static int _xMatter;
        public bool LoadedInFactor { get; set; }
        public bool OpenToInsertMatter { get; set; }
        public frmMatterList(int selectedMatter) : base("فهرست کالاها", Db.Table("select x_, xMatterCode, xMatterName, xUnit_Name from vMatterExp order by xMatterCode"))
        {
            Shown += (s, e) => { foreach (DataGridViewRow r in grid.Rows) if ((int)r.Cells["x_"].Value == selectedMatter) grid.CurrentCell = r.Cells[1]; };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; Close(); } };
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && grid.CurrentRow != null) _xMatter = (int)grid.CurrentRow.Cells["x_"].Value;
            base.OnFormClosing(e);
        }
    }

    /// <summary>Ticks accounts; SelectedCodes is the ticked accounts' keys joined by ';'.</summary>
    public class frmSelectCodes : frmGridDialog
    {
        public bool SelectTafzilCodes { get; set; }
        public string SelectedCodes { get; set; }
        public frmSelectCodes(string alreadySelected) : base("انتخاب حساب‌ها", Codes(alreadySelected)) { grid.ReadOnly = false; SelectedCodes = alreadySelected ?? ""; }
        static DataTable Codes(string selected)
        {
            var t = Db.Table("select cast(0 as bit) as xIsSelected, x_ as xCode_, xCode, xName from tCode order by xCode");
            foreach (DataRow r in t.Rows) r[0] = (selected ?? "").Split(';').Contains(r["xCode_"].ToString());
            return t;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            grid.EndEdit();
            if (DialogResult == DialogResult.OK)
                SelectedCodes = string.Join(";", ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => Convert.ToBoolean(r[0])).Select(r => r["xCode_"].ToString()));
            base.OnFormClosing(e);
        }
    }
}
