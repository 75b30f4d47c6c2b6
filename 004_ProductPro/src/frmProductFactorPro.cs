/*
 * Provides a form for entering and browsing production factors of one kind, with each factor made
 * of a header row, material detail rows and shared-cost rows. The kind comes from the window title
 * through the Text override and SetType, or from the stored factor in the constructor. SetType
 * then enables the receipt controls and re-points the product combo, depending on whether a
 * factor-type flow leads into that kind. The constructor sets connection strings, default column
 * values, grid columns and shortcuts, and installs the navigator's GetX delegate. GetX builds a
 * filtered position query, then clears and refills the header, detail and cost-shared tables for
 * the chosen factor before calling SetSum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Accounting;

using Lib;
using Components;
using Telerik.WinControls;

namespace ProductPro
{
    public partial class frmProductFactorPro : frmBase
    {
        /// <summary>
        /// Controls, binding sources, the typed data set and its table adapters; the constructor
        /// calls InitializeComponent before it touches any of them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.BindingSource bsFactor;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Typed data set that every table adapter below fills; the header, detail, combo and
        /// cost-shared tables all live here.
        /// </summary>
        private ProductPro.Input.ds.dsProductFactor dsProductFactor1;
        private System.Windows.Forms.Panel groupBox1;
        private Accounting.SelectDepot cmxDepot;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbAleki;
        private Components.vshDateTextbox tbDate;
        private System.Windows.Forms.TextBox tbFactorNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bsUser;
        private System.Windows.Forms.BindingSource bsProductCombo;
        private System.Windows.Forms.BindingSource bsDepot;
        private System.Windows.Forms.BindingSource bsProductDetailsList;
        private System.Windows.Forms.Label label1;
        private Components.DataGridViewMrg mslDatagrid1;
        private Lib.vshNavigator nvgtrProductDetails;
        private System.Windows.Forms.BindingSource bsFactorDetails;
        private Components.MslPrice tbProductPriceSum;
        private Components.MslPrice tbProductPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.BindingSource bsMatter;
        private System.Windows.Forms.Label label3;
        private Components.MslPrice tbExpense;
        private System.Windows.Forms.TextBox tbAleki2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripButton btnInsertDetails;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Fills the header table; GetX passes 2, the current period and the navigator's current
        /// id.
        /// </summary>
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorPro_SelectTableAdapter spProductFactorPro_SelectTableAdapter;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorProDetails_SelectTableAdapter spProductFactorProDetails_SelectTableAdapter;
        private System.Windows.Forms.Panel panel2;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProduct_ComboTableAdapter spProduct_ComboTableAdapter;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spDepot_ComboTableAdapter spDepot_ComboTableAdapter;
        private Components.vshComboBoxPro cmxProductReceipt;
        /// <summary>
        /// When a flow leads into the current kind, SetType chains bsProductCombo to this source
        /// through the relation named spFactorListNotRegedInProduct_spProduct_Combo.
        /// </summary>
        private System.Windows.Forms.BindingSource bsReceiptCombo;
        /// <summary>
        /// Fills spFactorListNotRegedInProduct, whose xReceiptAndCodeInfoColumn gets a computed
        /// expression in the constructor.
        /// </summary>
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter spFactorListNotRegedInProductTableAdapter;
        private System.Windows.Forms.Label label9;
        private SelectProduct cmxProductCode;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductProDetails_SelectTableAdapter spProductProDetails_SelectTableAdapter;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.SecUser_ComboTableAdapter secUser_ComboTableAdapter;
        private System.Windows.Forms.TextBox tbAmount;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spMatter_ComboTableAdapter spMatter_ComboTableAdapter;
        private System.Windows.Forms.Button btnShowList;
        private System.Windows.Forms.BindingSource bsFactorTypeFlowCombo;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorTypeFlow_ComboTableAdapter spFactorTypeFlow_ComboTableAdapter;
        private Components.MslPrice tbSumPrice;
        private System.Windows.Forms.Label label10;
        private Components.MslPrice tbSalaryPrice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.BindingSource bsProduct;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProduct_SelectTableAdapter spProduct_SelectTableAdapter;
        private System.Windows.Forms.TextBox tbArticleNo;
        private System.Windows.Forms.Label lblArticle;
        private System.Windows.Forms.TextBox tbExpenseRate;
        private System.Windows.Forms.Label label12;
        private Accounting.SelectDepot cmxPrdDepot;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbPapaerNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.BindingSource bsPrdDepot;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xDepotNo;
        private Components.vshDataGridViewTextAndButtonColumn xMatterCode;
        private Components.vshDataGridViewTextBoxColumn xMatterName;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xWasteAmount;
        private Components.vshDataGridViewTextBoxColumn xWasteRate;
        private Components.vshDataGridViewTextBoxColumn xUnit_Name;
        private Components.vshDataGridViewTextBoxColumn xRemain;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xSumDataGridViewTextBoxColumn;
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanel1;
        private Components.vshDataGridView dgvRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCodeNameDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource bsProductCostShared;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorCostSharedTableAdapter spProductFactorCostSharedTableAdapter;
        private Components.MslPrice tbSumCostPrice;
        private System.Windows.Forms.Label label16;
        private Components.MslPrice mslPrice1;
        private System.Windows.Forms.Label label17;
        private Components.CheckBox chbCanRegSouDepotInDetails;
        private Lib.vshNavigator vshNavigator2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStripButton btnResetArticle;
        private Components.UCostCenter cmxCenter;
        private Components.vshDateTimeLabel vshDateTimeLabel1;
        private Components.vshDateTimeLabel vshDateTimeLabel2;
        private Components.vshComboBoxPro vshComboBoxPro1;
        private Components.vshComboBoxPro cmxUser;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bsUserCreator;

        /// <summary>
        /// Any title other than the base default "frmBase" reruns SetType. Assigning the title in
        /// the designer or calling SetText therefore reconfigures the form for the matching kind.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set {
                base.Text = value; if (base.Text != "frmBase") SetType();
            }
        }
        /// <summary>
        /// Maps the window title to a kind through ProductFactorTypeTable, then adapts controls and
        /// the product list to that kind.
        /// </summary>
        void SetType()
        {
            // The first type row whose xTitle equals the title supplies the kind through its x_.
            // An unknown title falls back to InProduct, so the form still opens for in-product
            // factors.
            if (Accounting.DataTier.ProductFactorTypeTable.Any(x => x.xTitle == base.Text))
                _Kind = (ProductFactorKind)Accounting.DataTier.ProductFactorTypeTable.First(x => x.xTitle == base.Text).x_;
            else _Kind = ProductFactorKind.InProduct;

            // Looks for a flow row whose xFactorTypeDES_ equals the negated kind value; for
            // example, a kind value of 1 matches xFactorTypeDES_ -1. Only when such a row exists
            // are the receipt label, list button and receipt combo enabled.
            label6.Enabled = btnShowList.Enabled = cmxProductReceipt.Enabled =
                Accounting.DataTier.FactorTypeFlowTable.Any(x => x.xFactorTypeDES_ == - (int)_Kind);
            // The receipt label shows the first matching flow's source type name, followed by a
            // colon.
            if (Accounting.DataTier.FactorTypeFlowTable.Any(x => x.xFactorTypeDES_ == - (int)_Kind))
                label6.Text = Accounting.DataTier.FactorTypeFlowTable.First(x => x.xFactorTypeDES_ == - (int)_Kind)
                    .xSourceTypeName + ":";
            // Out-product factors lock amount, date and product depot, so those values cannot be
            // typed in for that kind.
            tbAmount.ReadOnly = tbDate.ReadOnly = cmxPrdDepot.ReadOnly = _Kind == frmProductFactorPro.ProductFactorKind.OutProduct;
            
            // With no incoming flow, the combo lists every row of spProduct_Combo. Otherwise it
            // lists the child rows of the named relation under the current receipt binding.
            if (!Accounting.DataTier.FactorTypeFlowTable.Any(x => x.xFactorTypeDES_ == - (int)_Kind))
            {
                bsProductCombo.DataSource = dsProductFactor1;
                bsProductCombo.DataMember = "spProduct_Combo";
            }
            else
            {
                bsProductCombo.DataSource = bsReceiptCombo;
                bsProductCombo.DataMember = "spFactorListNotRegedInProduct_spProduct_Combo";
            }
            // New header rows take the kind as their default xPrdFactorKind. GetX filters on the
            // same column, so a factor inserted here stays visible in navigation.
            dsProductFactor1.spProductFactorPro_Select.xPrdFactorKindColumn.DefaultValue = (int) _Kind;
        }

        /// <summary>
        /// Looks up the title whose x_ equals the kind. First throws InvalidOperationException when
        /// no type row has that id. Assigning this.Text runs SetType again, which maps the title
        /// back to a kind through the first row carrying that title.
        /// </summary>
        void SetText()
        {
            this.Text = Accounting.DataTier.ProductFactorTypeTable.First(x => x.x_ == (int)_Kind).xTitle;
        }
        /// <summary>
        /// Browse mode for the current period, with "-2" standing for no preselected factor.
        /// </summary>
        public frmProductFactorPro() : this(Lib.ShowForms.Which.Select, Lib.Util.xCurPeriod_.ToString(), "-2") { }

        /// <summary>
        /// Opens one given factor in Show mode; the period argument is "-2" and the factor id
        /// drives the filter.
        /// </summary>
        public frmProductFactorPro(string xFactor_) : this(Lib.ShowForms.Which.Show, "-2", xFactor_){}
        /// <summary>
        /// Factor id passed to the constructor. In GetX, a positive value takes precedence over the
        /// navigator's current id.
        /// </summary>
        private string xCurFactor_ = "-2";
        private string xCurPeriod_ = "";
        /// <summary>
        /// Stays InProduct until the constructor's lookup or a title assignment changes it.
        /// </summary>
        ProductFactorKind _Kind = ProductFactorKind.InProduct;
        private bool PriceChanged = false;
        private bool AmountChanged = false;
        private bool xWasteChanged = false;
        private bool xWasteRateChanged = false;
        private bool RefAdHasChanged = false;
        private bool pAmountChanged = false;
        private bool pDepotChanged = false;
        private bool SouDepotChanged = false;
        private bool SalaryPriceChanged = false;
        private object[] FactorRowItemArrayBeforeEdit = null;
        private System.Collections.ArrayList DetailsHasChange = new System.Collections.ArrayList();
        private string xCurMatter_ = "";
        private Components.vshDataGridView curDg = new Components.vshDataGridView();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form for a display mode, a period and an optional factor id. Everything the
        /// navigator later needs is prepared here before GetX is first called.
        /// </summary>
        public frmProductFactorPro(Lib.ShowForms.Which xWhich, string xPeriod_ , string xFactor_)
        {
            InitializeComponent();
            radCollapsiblePanel1.Collapse();
            int xFactorId;
            // The stored kind is looked up only when the id parses as an integer and the string
            // sorts after "0".
            if (xFactor_.CompareTo("0") > 0 && int.TryParse(xFactor_, out xFactorId))
            {
                var dt = Lib.DataTier.GetTableData("select xPrdFactorKind from tProductFactor where x_ = " + xFactorId,
                    System.Data.CommandType.Text);
                if (dt.Rows.Count > 0)
                {
                    // A stored xPrdFactorKind of "1" gives InProduct, and any other value gives
                    // OutProduct. SetText then sets the title, which through the Text override
                    // also reruns SetType.
                    _Kind = dt.Rows[0][0].ToString() == "1" ? ProductFactorKind.InProduct : ProductFactorKind.OutProduct;
                    SetText();
                }
            }
            {
                dsProductFactor1.spProduct_Combo.ColumnChanging +=
                    new System.Data.DataColumnChangeEventHandler(spProduct_Combo_ColumnChanging);
            }
           
            // The chained assignment gives all eleven adapters the same organization connection
            // string before any Fill call runs.
            spProductFactorCostSharedTableAdapter.Connection.ConnectionString = 
            spProduct_SelectTableAdapter.Connection.ConnectionString = 
            spFactorTypeFlow_ComboTableAdapter.Connection.ConnectionString = 
            spMatter_ComboTableAdapter.Connection.ConnectionString = 
            spProductProDetails_SelectTableAdapter.Connection.ConnectionString = 
            spProduct_ComboTableAdapter.Connection.ConnectionString = 
            spProductFactorPro_SelectTableAdapter.Connection.ConnectionString = 
            spProductFactorProDetails_SelectTableAdapter.Connection.ConnectionString = 
            spFactorListNotRegedInProductTableAdapter.Connection.ConnectionString = 
            spDepot_ComboTableAdapter.Connection.ConnectionString = 
            secUser_ComboTableAdapter.Connection.ConnectionString = 
                Lib.Datum.Organ.GetConnectionStr();

            // isnull turns missing parts into empty text, so a row with no name and info "A" shows
            // " A" instead of null.
            dsProductFactor1.spFactorListNotRegedInProduct.xReceiptAndCodeInfoColumn.Expression =
                "isnull(xFullName, '') + ' ' + isnull(xFactorInfo, '')";

            // Both values are stored for GetX, which reads xCurFactor_ on every navigation.
            xCurFactor_  = xFactor_;
            xCurPeriod_ = xPeriod_;
            // Navigator must be assigned first, because the sort setup and the GetX delegate below
            // reach it through this property.
            Navigator = vshNavigator1;
            
            // Pairs binding sources with captions and columns: factor number, date, product and
            // amount in the header, and matter and material depot in the details.
            DVCs = new Lib.Datum.DVCs
                {
                    new Lib.Datum.DVC(bsFactor, "شماره فاکتور", dsProductFactor1.spProductFactorPro_Select.xNoColumn, false, true, null, ""),
                    new Lib.Datum.DVC(bsFactor, "تاریخ", dsProductFactor1.spProductFactorPro_Select.xDateColumn, false, false, null, ""),
                    new Lib.Datum.DVC(bsFactor, "محصول", dsProductFactor1.spProductFactorPro_Select.xProduct_Column, false, false, "", ""),
                    new Lib.Datum.DVC(bsFactor, "مقدار", dsProductFactor1.spProductFactorPro_Select.xAmountColumn, false, false, 0, ""),

                    new Lib.Datum.DVC(bsFactorDetails, "کالا", dsProductFactor1.spProductFactorProDetails_Select.xMatter_Column, false, false, 0, ""),
                    new Lib.Datum.DVC(bsFactorDetails, "انبار مواد", dsProductFactor1.spProductFactorProDetails_Select.xDepot_Column, false, false, 0, ""),
                };
            ControlArray = new List<Control>() { tbFactorNo, tbDate, tbPapaerNo, cmxProductReceipt, cmxProductCode, 
                    tbAmount, cmxPrdDepot, cmxDepot, cmxCenter, mslDatagrid1, tbAleki2, tbExpense, tbProductPrice, tbAleki };

            {
                // New header rows default creator and editor to the current user and the period to
                // the current period. Amounts and prices start at zero, so sums never begin as
                // null.
                dsProductFactor1.spProductFactorPro_Select.xUser_Creator_Column.DefaultValue =
                    dsProductFactor1.spProductFactorPro_Select.xUser_Editor_Column.DefaultValue = Lib.Util.xCurUser_;
                dsProductFactor1.spProductFactorPro_Select.xPeriod_Column.DefaultValue = Lib.Util.xCurPeriod_;
                dsProductFactor1.spProductFactorPro_Select.xAmountColumn.DefaultValue = 0;
                dsProductFactor1.spProductFactorPro_Select.xProductPriceColumn.DefaultValue = 0;
                dsProductFactor1.spProductFactorPro_Select.xProductPriceSumColumn.DefaultValue = 0;
                dsProductFactor1.spProductFactorProDetails_Select.xAmountColumn.DefaultValue = 0;
                // The dates are compared as strings, so they must share one sortable format. If
                // today falls outside the current period, new factors default to the period's end
                // date; otherwise they default to today.
                string xDate = Lib.Util.xCurDate;
                if (Lib.Util.xCurPeriodStartDate.CompareTo(Lib.Util.xCurDate) > 0 || Lib.Util.xCurPeriodEndDate.CompareTo(Lib.Util.xCurDate) < 0)
                    xDate = Lib.Util.xCurPeriodEndDate;
                else xDate = Lib.Util.xCurDate;
                dsProductFactor1.spProductFactorPro_Select.xDateColumn.DefaultValue = xDate;
                tbDate.tbYear.ReadOnly = true;
            }
            SortColumns = new List<Lib.Datum.SortColumn>() { new Lib.Datum.SortColumn("xNo", "شماره سند"),
                                                        new Lib.Datum.SortColumn("xDate", "تاریخ سند"),
                                                        new Lib.Datum.SortColumn("x_", "ترتیب ثبت")};
            // A saved SortMode of "0" means registration order (x_). Any other saved value is used
            // as the sort column name.
            Navigator.Sort = Lib.Registery.UserRecord[Lib.Registery.UR.SortMode] == "0" ? "x_" : Lib.Registery.UserRecord[Lib.Registery.UR.SortMode];
            
            // Called by the navigator with an action code i. It works out the current id: the
            // navigator's Curx_ or "-1", replaced by the constructor's id when that id is
            // positive.
            Navigator.GetX = delegate(int i)
            {
                /// این دستور فقط برای جستجو فاکتور اول میباشد، زیرا
                /// بصورت پیش فرض فاکتور فعلی آخرین فاکتور تعریف شده 
                /// در نظر گرفته میشود
                string xCurFactor = Navigator.Curx_.HasValue? Navigator.Curx_.Value.ToString() : "-1";
                if (int.Parse(xCurFactor_) > 0) xCurFactor = xCurFactor_;
                // Code 0 becomes 2 only when the navigator's current id is -2.
                if (xCurFactor == "-2" && i == 0) i = 2;
                // The kind filter always applies. The numeric xWhich then enables one branch: 1
                // restricts to the current period, 2 restricts to the constructor's xFactor_ id,
                // and 3 adds no further filter. This clause captures xFactor_ from the
                // constructor, not xCurFactor_.
                string xfWhere = @" xPrdFactorKind = " + (int) _Kind
                              + @" and (
                                        (" + (int)xWhich + @" = 1 AND xPeriod_ = " + Lib.Util.xCurPeriod_
                                 + @")
                                     OR (" + (int)xWhich + @" = 2 AND x_ = " + xFactor_ + @")
                                     Or (" + (int)xWhich + @" = 3 )
                                        )";
                // The current row's key under the active sort: xDate quoted as a string literal,
                // xNo as a bare number, or empty when sorting by x_.
                string xOrderValue = Navigator.Sort == "x_" ? "" : Navigator.Sort == "xDate" ? "'" + Navigator["xDate"] + "'" :
                    Navigator.Sort == "xNo" ? Navigator["xNo"].ToString() : "";
                // A blank sort falls back to x_. Any other sort column gets x_ appended as a
                // tie-breaker, so factors with the same date or number keep registration order.
                string fxOrderBy = "Order by " + ((Navigator.Sort ?? "") == "" ? "x_" :
                    Navigator.Sort == "x_"? Navigator.Sort : Navigator.Sort + ", x_");
                Navigator.MaintblName = "tProductFactor";
                // The table name must be set before building the command. The first row of the
                // result must carry xCount, xPos and x_, which update the counter, the position
                // label and the button states.
                var fxCommand = Navigator.GetfxCommand(xfWhere, fxOrderBy, i, xCurFactor, xOrderValue);
                Navigator.DurringFillPosition = true;
                DataRow xr = Lib.DataTier.GetTableData(fxCommand, System.Data.CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(xr["xCount"].ToString());
                Navigator.Position = int.Parse(xr["xPos"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                // Code 5 starts a new factor through the navigator's insert, instead of loading an
                // existing one.
                if (i == 5)
                {
                    Navigator.btnInsert_Click(null, null);
                }
                else {
                    // A null x_ means nothing matched the filter, so the loaded tables are left as
                    // they were.
                    if (xr["x_"] == DBNull.Value) return;
                        Navigator.Curx_ = int.Parse(xr["x_"].ToString());
                        // All three tables are emptied before refilling, so rows from the previous
                        // factor cannot mix with the new one.
                        dsProductFactor1.spProductFactorProDetails_Select.Clear();
                        dsProductFactor1.spProductFactorPro_Select.Clear();

                        dsProductFactor1.spProductFactorCostShared.Clear();

                        spProductFactorPro_SelectTableAdapter.Fill(dsProductFactor1.spProductFactorPro_Select, 2, Lib.Util.xCurPeriod_, Navigator.Curx_);
                        // Details are filled with the same mode, period and id as the header, plus
                        // -2 as the last argument.
                        spProductFactorProDetails_SelectTableAdapter.Fill(dsProductFactor1.spProductFactorProDetails_Select, 2, Lib.Util.xCurPeriod_, Navigator.Curx_, -2);
                        spProductFactorCostSharedTableAdapter.Fill(dsProductFactor1.spProductFactorCostShared, Navigator.Curx_);

                        // SetSum runs only after header, details and shared costs are all loaded
                        // for the new factor.
                        SetSum();

                   }
              };

                // Change handlers on the header and detail tables are attached after the navigator
                // setup; later edits to these tables raise them.
                dsProductFactor1.spProductFactorPro_Select.RowDeleting +=
                    new System.Data.DataRowChangeEventHandler(spProductFactorPro_Select_RowDeleting);
                dsProductFactor1.spProductFactorPro_Select.ColumnChanging +=
                    new System.Data.DataColumnChangeEventHandler(spProductFactorPro_Select_ColumnChanging);

                dsProductFactor1.spProductFactorPro_Select.ColumnChanged +=
                    new System.Data.DataColumnChangeEventHandler(spProductFactorPro_Select_ColumnChanged);

                dsProductFactor1.spProductFactorProDetails_Select.RowDeleting +=
                    new System.Data.DataRowChangeEventHandler(spProductFactorProDetails_Select_RowDeleting);
                dsProductFactor1.spProductFactorProDetails_Select.ColumnChanging +=
                    new System.Data.DataColumnChangeEventHandler(spProductFactorProDetails_Select_ColumnChanging);
                dsProductFactor1.spProductFactorProDetails_Select.ColumnChanged +=
                    new DataColumnChangeEventHandler(spProductFactorProDetails_Select_ColumnChanged);
                // Users without benefit permission get the price controls hidden.
                if (!Permission.CanShowBenefit) HidePriceControl();
                // System settings decide, each by a value of "1", whether the cost center box and
                // the waste columns are shown.
                cmxCenter.Visible = Lib.Registery.SystemRecord[Lib.Registery.SR.UseCenterinPrdFactor] == "1";
           
            xWasteRate.Visible = xWasteAmount.Visible = Lib.Registery.SystemRecord[Lib.Registery.SR.UseWasteInRegedProduct] == "1";
            // Waste amount and waste rate are grouped under one merged header, so they appear side
            // by side under a single caption.
            mslDatagrid1.MergedColomns = new List<Components.DataGridViewMrg.DataGridViewMergeColumn>();
            var ColumnGroup = new List<DataGridViewColumn>(); 
            ColumnGroup.AddRange( new List<DataGridViewColumn>() { xWasteAmount, xWasteRate});
            mslDatagrid1.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("Waste", "پرتی", ColumnGroup));

            // The depot cell's button opens a depot picker whose refresh callback reloads
            // spDepot_Combo. Cancel leaves the row unchanged. A selection writes the depot id to
            // xDepot_ and the merged number and name to xDepotNo.
            GUI.SetTextAndButtonAndLabelColumn(xDepotNo, false, "انبار", 50, CMP.CellKeyPress.None, 25, delegate(object o, int r)
            {
                Dictionary<string, string> Columns = new Dictionary<string, string>();
                Columns.Add("xDepotNo", "کد");
                Columns.Add("xDepot_Name", "نام انبار");
                frmDialog frm = new frmDialog(bsDepot, Columns, "x_", "انتخاب انبار", delegate()
                {
                    pdats["spDepot_Combo"].RefreshTable();
                }, "frmDepot");
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                nvgtrProductDetails["xDepot_"] = frm.SelectedRow["x_"].ToString();
                nvgtrProductDetails["xDepotNo"] = Lib.Util.GetMerge(frm.SelectedRow["xDepotNo"].ToString(),
                    frm.SelectedRow["xDepot_Name"].ToString());
                // While the cell is in edit mode, the cell value and the editing control's text
                // are also replaced, so ending the edit keeps the new depot instead of the typed
                // text.
                if (mslDatagrid1.EditingControl != null)
                {
                    nvgtrProductDetails.GridView[xDepotNo.Index, r].Value = Lib.Util.GetMerge(frm.SelectedRow["xDepotNo"].ToString(),
                     frm.SelectedRow["xDepot_Name"].ToString());
                    (mslDatagrid1.EditingControl as vshDataGridViewTextAndButtonAndLabelEditingControl).Text = nvgtrProductDetails["xDepotNo"].ToString();
                }
                // Ends the grid edit first, then the binding source edit, so the change reaches
                // the detail row.
                mslDatagrid1.EndEdit();
                bsFactorDetails.EndEdit();
            });
            // The source depot column is shown only when the system setting is "1".
            xDepotNo.Visible = Lib.Registery.SystemRecord[Lib.Registery.SR.UseSourceDepotInRegedProduct] == "1";
            xDepotNo.LabelFont = mslDatagrid1.DefaultCellStyle.Font;
            xDepotNo.LabelColor = Color.DarkRed;
            GUI.SetCustomizeColumn(xMatterName, true, "نام کالا", 250, CMP.CellKeyPress.None);
            // The matter cell's button acts like pressing '+' in the grid, sending the same key
            // event to mslDatagrid1_OnKeyPlusPress.
            GUI.SetTextAndButtonColumn(xMatterCode, false, "کالا", 250, CMP.CellKeyPress.MatterCode,
                25, delegate(object o, int r){mslDatagrid1_OnKeyPlusPress(null, new KeyPressEventArgs('+')); });                
            GUI.SetCustomizeColumn(xUnit_Name, true, "واحد", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, false, "مقدار", GUI.W050);
            GUI.SetAmountColumn(xWasteRate, false, "%", 35);
            GUI.SetAmountColumn(xWasteAmount, false, "پرتی", GUI.W050);
             
            GUI.SetDataGridView(mslDatagrid1, false, Color.Aqua, false);
            mslDatagrid1.ColumnHeadersHeight = 40;
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "فی", GUI.W075);
            GUI.SetPriceColumn(xSumDataGridViewTextBoxColumn, true, "مبلغ", 100);
            // Lists depot, matter, amount, waste amount, waste rate and unit price; the read-only
            // name, unit and sum columns are left out.
            mslDatagrid1.OrderColomns = new List<DataGridViewColumn>()
                {                    
                    xDepotNo, xMatterCode, xAmountDataGridViewTextBoxColumn, xWasteAmount, xWasteRate,                    xPriceDataGridViewTextBoxColumn                    
                };
           
            GUI.SetDataGridView(dgvRequest, false, Color.WhiteSmoke);
            dgvRequest.RowTemplate.Height = 26;
            // The product amount box accepts digits with a decimal point.
            GUI.DigitizeWithDecimalPoint(tbAmount);
            // Alt+F inserts factor details and is enabled only while the navigator is editable.
            // Alt+F1 shows the accounting document and is always enabled.
            PrivateShortcuts = new List<Lib.GeneralMenu.mnItem>()
            {
                new Lib.GeneralMenu.mnItem("درج اقلام فاکتور تولید", toolStripButton1_Click, Keys.F | Keys.Alt, () => { return Navigator.Editable; }, btnInsertDetails.Image, ""),
                new Lib.GeneralMenu.mnItem("نمایش سند حسابداری", ShowArticle, Keys.F1 | Keys.Alt , Lib.GeneralMenu.Enablity.Always, null)
            };
        }
    }
}
