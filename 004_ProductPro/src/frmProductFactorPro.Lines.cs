using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace ProductPro
{
    // The members of frmProductFactorPro that its two pieces call but neither defines, written from their callers.
    public partial class frmProductFactorPro
    {
        /// <summary>The document kinds; the values are the ids of tProductFactorType (DataTier.ProductFactorTypeTable).</summary>
        public enum ProductFactorKind { InProduct = 1, OutProduct = 2 }

        /// <summary>
        /// Puts the stock that stays after this document into each line's xRemain (rowIndex -2: every line). Materials
        /// leave stock on a materials-out document only. Unless justShow, a shortage is reported and cancels e.
        /// </summary>
        void CheckMatterRem(CancelEventArgs e, int rowIndex, bool justShow)
        {
            var rows = bsFactorDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList();
            if (rowIndex >= 0) rows = rows.Skip(rowIndex).Take(1).ToList();
            var shortOf = new List<string>();
            foreach (var r in rows)
            {
                if (r["xMatter_"] == DBNull.Value || r["xDepot_"] == DBNull.Value) continue;
                int doc = Navigator["x_"] is int x ? x : -1;
                decimal without = Convert.ToDecimal(Lib.DataTier.GetTableData("select dbo.fMatterRemain(" + r["xMatter_"] + ", " + r["xDepot_"] + ", " + Util.xCurPeriod_ + ", '')"
                    + " + coalesce((select sum(d.xAmount + d.xWasteAmount) from tProductFactorDetails d join tProductFactor f on f.x_ = d.xProductFactor_ where f.xPrdFactorKind = 2 and f.x_ = "
                    + doc + " and d.xMatter_ = " + r["xMatter_"] + " and d.xDepot_ = " + r["xDepot_"] + "), 0)", CommandType.Text).Rows[0][0]);
                decimal need = 0, t;
                if (_Kind == ProductFactorKind.OutProduct)
                    need = (decimal.TryParse(r["xAmount"].ToString(), out t) ? t : 0) + (decimal.TryParse(r["xWasteAmount"].ToString(), out t) ? t : 0);
                if (!Equals(r["xRemain"], without - need)) r["xRemain"] = without - need;
                if (without - need < 0) shortOf.Add(r["xMatterName"] + " (" + (without - need) + ")");
            }
            if (justShow || shortOf.Count == 0) return;
            MsgLib.Alarm("موجودی کالاهای زیر کافی نیست:\n" + string.Join("\n", shortOf));
            if (e != null) e.Cancel = true;
        }

        /// <summary>Prices the lines that have no price at the average cost of their item up to the document's date.</summary>
        void SetPrice()
        {
            foreach (DataRow r in bsFactorDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList())
            {
                if (r["xMatter_"] == DBNull.Value || (long.TryParse(r["xPrice"].ToString(), out long p) && p != 0)) continue;
                r["xPrice"] = Lib.DataTier.GetTableData("select coalesce(dbo.fMatterAVGPrice(" + r["xMatter_"] + ", '" + Navigator["xDate"] + "', " + Util.xCurPeriod_ + "), 0)", CommandType.Text).Rows[0][0];
            }
            bsFactorDetails.EndEdit();
        }

        /// <summary>Picks the item of the current line from the item list.</summary>
        private void mslDatagrid1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (!Navigator.Editable || bsFactorDetails.Current == null) return;
            int selected = nvgtrProductDetails["xMatter_"] is int m ? m : -1;
            var fm = new Accounting.frmMatterList(selected) { LoadedInFactor = true, OpenToInsertMatter = true };
            if (fm.ShowDialog() != DialogResult.OK) { if (e != null) e.Handled = true; return; }
            SetMatter(nvgtrProductDetails, Accounting.frmMatterList._xMatter);
            bsFactorDetails.EndEdit();
        }

        /// <summary>Sets a line's item with its code, name and unit; a line without a depot takes the header's materials depot.</summary>
        void SetMatter(vshNavigator line, int xMatter_)
        {
            var m = Lib.DataTier.GetTableData("select xMatterCode, xMatterName, xUnit_Name from tMatter where x_ = " + xMatter_, CommandType.Text).Rows[0];
            line["xMatter_"] = xMatter_;
            line["xMatterCode"] = m["xMatterCode"]; line["xMatterName"] = m["xMatterName"]; line["xUnit_Name"] = m["xUnit_Name"];
            if ((object)line["xDepot_"] == DBNull.Value && (object)Navigator["xDepot_"] != DBNull.Value)
            {
                var d = dsProductFactor1.spDepot_Combo.FirstOrDefault(x => x.x_ == (int)Navigator["xDepot_"]);
                line["xDepot_"] = Navigator["xDepot_"];
                if (d != null) line["xDepotNo"] = Util.GetMerge(d["xDepotNo"].ToString(), d["xDepot_Name"].ToString());
            }
        }

        /// <summary>Inserts the materials of the product's analysis for the document's amount (Alt+F).</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!Navigator.Editable || !(cmxProductCode.SelectedValue is int product)) return;
            RefreshProductAnalis(product);
            foreach (var a in dsProductFactor1.spProductProDetails_Select.ToList())
            {
                if (bsFactorDetails.List.Cast<DataRowView>().Any(x => Equals(x["xMatter_"], a["xMatter_"]))) continue;
                nvgtrProductDetails.btnInsert_Click(sender, e);
                SetMatter(nvgtrProductDetails, (int)a["xMatter_"]);
                nvgtrProductDetails["xWasteRate"] = a["xWasteRate"];
                nvgtrProductDetails["xPrice"] = a["xFinishedPrice"];
                bsFactorDetails.EndEdit();
            }
            SetAmount();
        }

        /// <summary>Lets each line have its own materials depot while editing when ticked; otherwise the lines follow the header's depot.</summary>
        private void chbCanRegSouDepotInDetails_CheckedChanged(object sender, EventArgs e)
        {
            xDepotNo.ReadOnly = !(chbCanRegSouDepotInDetails.Checked && Navigator.Editable);
        }

        /// <summary>Moves to the document of the current row of the derived documents list.</summary>
        private void dgvFactorDerives_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Navigator.Editable || bsProductDerivesList.Current == null) return;
            bsFactor.Position = bsFactor.Find("x_", ((DataRowView)bsProductDerivesList.Current)["x_"]);
        }
    }
}
