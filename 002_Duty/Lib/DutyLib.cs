using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Duty
{
    /// <summary>The part's shared lookups (order types, linker accounts, the current receipt book) and the
    /// dialogs that open an order or a pay of a type.</summary>
    public static class DutyLib
    {
        public enum LnkEnum { SahmeinPermissiveUse = 1 }

        public class OrderTypeItem
        {
            public int x_, xBaseType_;
            public string xOrderType_Name;
            public bool xHasCount, xHasAccountCode_, xHasMargae, xHasDiscount;
        }
        public class OrderTypes
        {
            Dictionary<int, OrderTypeItem> items;
            public OrderTypeItem this[int type]
            {
                get
                {
                    if (items == null || !items.ContainsKey(type))
                    {
                        items = new Dictionary<int, OrderTypeItem>();
                        foreach (DataRow r in Query("dbo.spOrderType_Combo").Rows)
                            items[(int)r["x_"]] = new OrderTypeItem { x_ = (int)r["x_"], xBaseType_ = (int)r["xBaseType_"], xOrderType_Name = r["xOrderType_Name"].ToString(),
                                xHasCount = (bool)r["xHasCount"], xHasAccountCode_ = (int)r["xHasAccountCode_"] == 1, xHasMargae = (bool)r["xHasMargae"], xHasDiscount = (bool)r["xHasDiscount"] };
                    }
                    return items.TryGetValue(type, out var t) ? t : new OrderTypeItem { x_ = type, xOrderType_Name = "" };
                }
            }
        }
        public static readonly OrderTypes OrderType = new OrderTypes();

        public class LinkerCodes
        {
            /// <summary>The account code (x_ of tCode) linked to the key, "" when none is set.</summary>
            public string this[LnkEnum key]
            {
                get
                {
                    var t = Query("select xCode_ from dbo.tDutyLinker where x_ = @k", new SqlParameter("@k", (int)key));
                    return t.Rows.Count == 0 ? "" : t.Rows[0][0].ToString();
                }
            }
        }
        public static readonly LinkerCodes LinkerCode = new LinkerCodes();

        /// <summary>The active receipt book (-1 when none).</summary>
        public static int CurrentPaperBook
        {
            get
            {
                var t = Query("select max(x_) from dbo.tPaperBook where xIsActive = @a", new SqlParameter("@a", true));
                return t.Rows.Count == 0 || t.Rows[0][0] is System.DBNull ? -1 : (int)t.Rows[0][0];
            }
        }

        /// <summary>The type of a pay (its form opens pays of one type).</summary>
        public static int PayType(int xPay_)
        {
            var t = Query("select xType_ from dbo.tPay where x_ = @x", new SqlParameter("@x", xPay_));
            return t.Rows.Count == 0 || t.Rows[0][0] is System.DBNull ? 10 : (int)t.Rows[0][0];
        }

        public static DialogResult frmOrderShowDialog(int type, int xOrder)
        {
            using (var f = new frmOrder(xOrder, type)) return f.ShowDialog();
        }
        public static DialogResult frmPayShowDialog(int type, int xPay)
        {
            using (var f = new frmPay(type, xPay))
            {
                if (xPay < 0) f.xOpenState = Lib.frmBase.OpenState.Insert;
                return f.ShowDialog();
            }
        }

        internal static DataTable Query(string sql, params SqlParameter[] ps)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                if (!sql.Contains(" ")) cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(ps);
                new SqlDataAdapter(cmd).Fill(t);
            }
            return t;
        }
    }

    /// <summary>A pay of one order type: frmSahmeinPay of that type, opened by its key (frmFastPrayList) or by DutyLib.frmPayShowDialog.
    /// A type with no marja is paid without a receipt (the form's "رسید لازم ندارد"), its orders picked with + on the lines, to the account
    /// picked in its "حساب" (the pay's xCode_, which its voucher credits, as frmOrder's "حساب"); a type
    /// with counts (prayer and fast) takes the counts each line pays, the order's remaining counts when its order is picked.</summary>
    public class frmPay : frmSahmeinPay
    {
        readonly Input.ds.dsPay ds;
        readonly Control marjae;
        readonly bool noMarja;
        public frmPay(int xPay_) : this(DutyLib.PayType(xPay_), xPay_) { }
        public frmPay(int type, int xPay_) : base(Lib.ShowForms.Which.First, Lib.Util.xCurPeriod_.ToString(), xPay_, type)
        {
            var t = DutyLib.OrderType[type];
            var grid = (DataGridView)Controls.Find("mslDatagrid1", true)[0];
            ds = (Input.ds.dsPay)((BindingSource)((BindingSource)grid.DataSource).DataSource).DataSource;
            marjae = Controls.Find("cmxMarjae", true)[0];
            if (noMarja = !t.xHasMargae)
            {
                ds.spSahmeinPay_Select.xSahmeinOtherColumn.DefaultValue = true;
                var code = new Accounting.SelectCode { Name = "cmxCode", Location = new System.Drawing.Point(196, 39), Size = new System.Drawing.Size(200, 28), ReadOnly = true };
                code.DataBindings.Add("SelectedValue", Navigator.Bindingsrc, "xCode_", true);
                marjae.Parent.Controls.Add(new Label { Text = "حساب:", Location = new System.Drawing.Point(400, 39), AutoSize = true });
                marjae.Parent.Controls.Add(code);
                ControlArray.Insert(ControlArray.IndexOf(marjae) + 1, code);
                DVCs[1] = new Lib.Datum.DVC(Navigator.Bindingsrc, "حساب", ds.spSahmeinPay_Select.Columns["xCode_"]);   // required in the marja's place
                Navigator.BeforeSave += (s, e) => Lib.Datum.SetDVC(DVCs, Navigator.Bindingsrc, e);
                Navigator.AfterEditableChange += (s, e) => code.ReadOnly = !Navigator.Editable;
            }
            if (!t.xHasCount) return;
            string[] cols = { "xYCount", "xMCount", "xDCount", "xCount", "xMCount2", "xDCount2", "xCount2" },
                heads = { "نماز: سال", "نماز: ماه", "نماز: روز", "نماز: تعداد", "روزه: ماه", "روزه: روز", "روزه: تعداد" };
            int at = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "xPrice").DisplayIndex;
            for (int i = 0; i < cols.Length; i++)   // beside the amount
                grid.Columns[grid.Columns.Add(new Components.vshDataGridViewTextBoxColumn { Name = cols[i], DataPropertyName = cols[i], HeaderText = heads[i], Width = 60 })].DisplayIndex = at + 1 + i;
            ds.spSahmeinPayDetails_Select.ColumnChanged += (s, e) =>
            {
                if (e.Column.ColumnName != "xOrder_" || !Navigator.Editable || e.Row["xOrder_"] == System.DBNull.Value) return;
                var r = DutyLib.Query("select xYCountRem, xMCountRem, xDCountRem, xCountRem, xMCount2Rem, xDCount2Rem, xCount2Rem from dbo.vOrderRemain where x_ = @o",
                    new SqlParameter("@o", e.Row["xOrder_"]));
                if (r.Rows.Count == 0) return;
                for (int i = 0; i < cols.Length; i++) e.Row[cols[i]] = r.Rows[0][i];
            };
        }

        /// <summary>With no marja the marja list stays empty: its first row, current though none is chosen, gave the pay its account
        /// (frmSahmeinPay's BeforeSave copies the current marja's) and its voucher credited that marja.</summary>
        public override bool FillAction()
        {
            base.FillAction();
            if (noMarja) { ds.spMarjae_Combo.Clear(); marjae.Text = ""; }   // an editable box keeps its text when its list empties
            return true;
        }
    }
}
