/*
 * Searches product factor records and lists them in a grid. One tab control holds two pages:
 * tabPage1 has the criteria fields and tabPage2 has the results grid. Its tab strip is shrunk to
 * one pixel, so only code and the F2 key switch pages. btnShow_Click searches with every
 * criterion, and tbNoMain_KeyDown searches with only a number and open ranges. Both clear
 * dsFactor.spProductFactor_Search, refill it through the stored-procedure adapter, show the
 * results page, move to the last row and recolour rows with SetRowBackColor. FillAction points
 * both adapters at Organ.GetConnectionStr() and loads the factor-type list that cmxFactorType
 * binds to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Accounting;
using Lib;
using static Lib.Datum;
using Telerik.WinControls.UI;
using FastReport.Export;
using FastReport;

namespace ProductPro
{
    public class frmProductFactorSearchPro : frmBase
    {
        private FormWindowState lastState;
        /// <summary>
        /// Window size taken once in the constructor and reapplied every time the results page is
        /// shown, so the results page returns to the designer size after the criteria page forces
        /// 550x450.
        /// </summary>
        private Size lastSize;
        /// <summary>
        /// Lets the four select controls be reset to -2 only on the first visit to the criteria
        /// page, so the user's choices survive later visits.
        /// </summary>
        private bool IsFirstLoad = true;

        public frmProductFactorSearchPro()
        {
            InitializeComponent();
            // The one column spans the layout's width, so the criteria tab's 550-wide window shows its
            // right-anchored fields also where the layout is not mirrored right to left (Mono).
            tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100F);

            lastSize = Size;
            Navigator = vshNavigator1;
            Navigator.pdats = pdats;
            ControlArray = new List<Control>
            {
                tbNoMain, tbNo, tbDate1, tbDate2, cmxFactorType, tbPrice1, tbPrice2, tbComment, btnShow, dgvRequest
            };
            GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, true, "مقدار", 100);

            GUI.SetDataGridView(dgvRequest, true, Color.WhiteSmoke, true, true);

            GUI.Digitize(tbNoMain);
            GUI.Digitize(tbNo);
            // The designer leaves page 0 selected. Selecting page 1 and then calling the handler
            // directly applies the results-page layout at construction, whether or not the index
            // change raised the event.
            tabControl1.SelectedIndex = 1;
            tabControl1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Colours each grid row by its factor kind, read from the hidden xPrdFactorKind column by
        /// index. The cast unboxes the cell value, so the column must hold the enum's underlying
        /// integer type. Each colour is a user setting stored as an integer string and read with
        /// Color.FromArgb, so a non-numeric setting makes int.Parse throw. Pay uses the Return
        /// setting and ProTransition uses the Guarantee setting. Kinds with no case stay white.
        /// Rows whose kind is DBNull are skipped and keep their colour.
        /// </summary>
        public void SetRowBackColor()
        {
            int faktor = xPrdFactorKind.Index;
            foreach (DataGridViewRow item in dgvRequest.Rows)
            {
                if (item.Cells[faktor].Value == DBNull.Value)
                    continue;
                frmFactor.FactorType txt = (frmFactor.FactorType)item.Cells[faktor].Value;
                Color color = Color.White;
                switch (txt)
                {
                    case frmFactor.FactorType.Buy:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Buy1]));
                        break;
                    case frmFactor.FactorType.BuyOther:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Buy2]));
                        break;
                    case frmFactor.FactorType.Sell:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Sell1]));
                        break;
                    case frmFactor.FactorType.SellOther:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Sell2]));
                        break;
                    case frmFactor.FactorType.Rotation:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Rotation]));
                        break;
                    case frmFactor.FactorType.Pay:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Return]));
                        break;
                    case frmFactor.FactorType.Availability:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Availability]));
                        break;
                    case frmFactor.FactorType.Receipt:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Receipt]));
                        break;
                    case frmFactor.FactorType.Wasted:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Wasted]));
                        break;
                    case frmFactor.FactorType.ProTransition:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Guarantee]));
                        break;
                    case frmFactor.FactorType.Back:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.Back]));
                        break;
                    case frmFactor.FactorType.WithReceipt:
                        color = Color.FromArgb(int.Parse(Registery.UserRecord[Registery.UR.WithReceipt]));
                        break;
                }
                // An unset colour stored as "0" gives ARGB 0, which is fully transparent. It is
                // replaced with white. A stored "-1" is opaque white (0xFFFFFFFF) and is kept as
                // is.
                color = color.ToArgb() == 0 ? Color.White : color;
                item.DefaultCellStyle.BackColor = color;
                // The row's style is applied to itself, so this line changes nothing beyond the
                // BackColor set just above.
                item.DefaultCellStyle.ApplyStyle(item.DefaultCellStyle);
            }
        }

        private void ClearDetails(object sender, EventArgs e)
        {
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // -2 is the value the search passes when a filter is not used, as tbNoMain_KeyDown
            // shows by sending -2 for every unused filter. Here it preselects the same entry in
            // the type combo.
            cmxFactorType.SelectedValue = -2;

            filterView1.Navigator = vshNavigator1;
            filterView1.Enabled = false;
            filterView1.FilterColoumn = "xDate";
            // Example: an Util.xCurYear of "1403" gives "1393/01/01". PadLeft keeps four digits
            // for years below 1000.
            tbDate1.Date = (int.Parse(Util.xCurYear) - 10).ToString().PadLeft(4, '0') + "/01/01";
            tbDate2.Date = "9999/01/01";


            // The default amount range 0 to 9999999999 lets every record pass until the user
            // narrows it.
            tbPrice1.Text = "0";
            tbPrice2.Text = "9999999999";

            FocusToFirstControl();
        }


        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads the x_ column of the navigator's current row. This handler is also called from
            // dgvRequest_KeyDown with null event args, so it must not touch e.
            object ID = Navigator["x_"];
            if (ID == DBNull.Value)
                return;

            // When the system flag Has_AddPro_Right is "1", frmProductFactorPro opens; otherwise
            // frmProductFactor opens. In both cases the record id is passed as a string.
            Lib.ShowForms.ShowFormInDockPanel(Registery.SystemRecord[Registery.SR.Has_AddPro_Right] == "1" ? "frmProductFactorPro" : "frmProductFactor", ID.ToString());
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Clears the result table before the fill. The adapter's ClearBeforeFill is also set.
            dsFactor.spProductFactor_Search.Clear();
            // An empty tbNo sends "-2" for both number parameters. A non-empty tbNo sends its text
            // for both. Each select value goes through Util.ComboNotZero and int.Parse, and both
            // price boxes are parsed as decimal from their Price text, so any non-numeric value
            // throws here before the query runs.
            spProductFactor_SearchTableAdapter.Fill(dsFactor.spProductFactor_Search, tbDate1.Date, tbDate2.Date, tbNo.Text == "" ? "-2" : tbNo.Text, tbNo.Text == "" ? "-2" : tbNo.Text, int.Parse(Util.ComboNotZero(cmxProductCode.SelectedValue)), int.Parse(Util.ComboNotZero(cmxMatter.SelectedValue)), int.Parse(Util.ComboNotZero(cmxSouDepot.SelectedValue)), int.Parse(Util.ComboNotZero(cmxPrdDepot.SelectedValue)), decimal.Parse(tbPrice1.Price), decimal.Parse(tbPrice2.Price), int.Parse(Util.ComboNotZero(cmxFactorType.SelectedValue)), tbComment.Text);
            // The filter bar is enabled only when the search returned rows.
            filterView1.Enabled = bsLetterBook.Count > 0;
            tabControl1.SelectedIndex = 1;
            tabControl1.SelectedTab = tabPage2;
            // Centres the window on the primary working area. Example: a working area 1920 wide at
            // X 0 and a window 994 wide give Left = (1920 - 994) / 2 = 463.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2 + Screen.PrimaryScreen.WorkingArea.X, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2 + Screen.PrimaryScreen.WorkingArea.Y);
            dgvRequest.Select();
            // Moves the binding position to the last record. The row is then selected only when
            // rows exist, because indexing Rows on an empty grid would throw.
            Navigator.btnLast_Click(sender, e);
            if (bsLetterBook.Count > 0)
                dgvRequest.Rows[Navigator.Position].Selected = true;
            SetRowBackColor();
        }

        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvRequest.RowCount < 0)
                return;
            // ModifierKeys gives the live keyboard state. ProcessCmdKey sends synthesized args
            // here, and this check reads the keyboard directly instead. Ctrl+Enter, Shift+Enter
            // and similar keys do not open the record.
            if (e.KeyCode != Keys.Enter || ModifierKeys != Keys.None)
                return;

            dgvRequest_RowHeaderMouseDoubleClick(sender, null);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsFirstLoad && tabControl1.SelectedTab == tabPage1)
            {
                IsFirstLoad = false;
                // The chained assignment gives all four select controls -2, the "not used" value.
                cmxPrdDepot.SelectedValue = cmxSouDepot.SelectedValue = cmxProductCode.SelectedValue = cmxMatter.SelectedValue = -2;
            }
            panel2.Visible = filterView1.Visible = Navigator.Visible = tabControl1.SelectedTab == tabPage2;
            if (tabControl1.SelectedTab == tabPage1)
            {
                // The criteria page gets a fixed 550x450 window with maximize turned off.
                // WindowState is forced back to Normal because a maximized window would ignore the
                // new Size.
                Size = new Size(550, 450);
                tableLayoutPanel1.Width = Width - 10;
                tableLayoutPanel1.Left = 5;
                MaximizeBox = false;
                lastState = WindowState;
                WindowState = FormWindowState.Normal;
            }
            else
            {
                // The results page restores lastSize and allows maximizing again. Both branches
                // then recentre the window.
                StartPosition = FormStartPosition.CenterScreen;
                Size = lastSize;
                tableLayoutPanel1.Width = Width;
                MaximizeBox = true;
                FocusToFirstControl();
            }
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2 + Screen.PrimaryScreen.WorkingArea.X, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2 + Screen.PrimaryScreen.WorkingArea.Y);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // For key messages WParam holds the virtual key code. That is why the checks below
            // compare it to Keys values and to the raw codes 40 (Down) and 38 (Up).
            int number = msg.WParam.ToInt32();
            if (tabControl1.SelectedTab == tabPage1)
                if (msg.WParam.ToInt32() == (int)Keys.F2)
                {
                    // F2 on the criteria page clears the quick-search box and runs the full search
                    // through btnShow. F2 on the results page switches back to the criteria page.
                    tbNoMain.Text = "";
                    btnShow.Focus();
                    btnShow.PerformClick();
                    return true;
                }
            if (tabControl1.SelectedTab == tabPage2)
                if (msg.WParam.ToInt32() == (int)Keys.F2)
                {
                    btnSearch.Focus();
                    btnSearch.PerformClick();
                    return true;
                }

            string strCharCaptiion = "";
            strCharCaptiion = msg.WParam.ToString();

            // On the results page, Up and Down without modifiers move the navigator and are
            // swallowed, so the grid does not also move its own selection.
            if (tabControl1.SelectedTab == tabPage2)
                if (ModifierKeys == Keys.None)
                    switch (msg.WParam.ToInt32())
                    {
                        case 40:
                            vshNavigator1.btnNext_Click(null, null);
                            return true;
                        case 38:
                            vshNavigator1.btnPrevious_Click(null, null);
                            return true;
                        case 13://Enter
                            // Enter with the grid focused opens the current record. Enter anywhere
                            // else on the results page runs the quick number search. Either way
                            // the key is consumed. On the criteria page, Enter falls through to
                            // the base class.
                            if (tabControl1.SelectedTab == tabPage2)
                            {
                                if (dgvRequest.Focused)
                                    dgvRequest_KeyDown(null, new KeyEventArgs(keyData));
                                else
                                    tbNoMain_KeyDown(null, new KeyEventArgs(keyData));
                            }
                            return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        private void sqldaBookCode_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
        {
        }

        private void tbNoMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            tbNoMain.Select();
        }

        /// <summary>
        /// Typing on the grid moves focus to tbNoMain and replays the character there, so typing
        /// starts a quick number search. Enter is left alone because ProcessCmdKey handles it.
        /// </summary>
        private void dgvRequest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            tbNoMain.Select();
            SendKeys.Send(e.KeyChar.ToString());
        }

        /// <summary>
        /// Quick search by number only. The date range runs from "0" to "z", and every select and
        /// type filter is -2. The amount range runs from 0 to int.MaxValue (2147483647). The typed
        /// number goes only into the first number parameter, and "-2" goes into the second. The
        /// steps after the fill repeat btnShow_Click.
        /// </summary>
        private void tbNoMain_KeyDown(object sender, KeyEventArgs e)
        {
            const int amount = int.MaxValue;

            if (e.KeyCode != Keys.Enter)
                return;

            dsFactor.spProductFactor_Search.Clear();
            spProductFactor_SearchTableAdapter.Fill(dsFactor.spProductFactor_Search, "0", "z", tbNoMain.Text == "" ? "-2" : tbNoMain.Text, "-2", -2, -2, -2, -2, 0, amount, -2, "");
            filterView1.Enabled = bsLetterBook.Count > 0;
            tabControl1.SelectedIndex = 1;
            tabControl1.SelectedTab = tabPage2;
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2 + Screen.PrimaryScreen.WorkingArea.X, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2 + Screen.PrimaryScreen.WorkingArea.Y);
            dgvRequest.Select();
            Navigator.btnLast_Click(sender, e);
            if (bsLetterBook.Count > 0)
                dgvRequest.Rows[Navigator.Position].Selected = true;
            SetRowBackColor();
        }

        /// <summary>
        /// Points both typed adapters at Organ.GetConnectionStr() before anything is loaded, then
        /// fills the factor-type table that bsFactorType feeds to cmxFactorType. The search adapter
        /// relies on this connection string when either search runs.
        /// </summary>
        public override bool FillAction()
        {
            spProductFactorType_ComboTableAdapter.Connection.ConnectionString = spProductFactor_SearchTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            spProductFactorType_ComboTableAdapter.Fill(dsFactor.spProductFactorType_Combo, 1);

            return true;
        }

        /// <summary>
        /// Disposes the components container, which owns the two binding sources and cmxFactorType,
        /// then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private void InitializeComponent()
        {
            components = new Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProductFactorSearchPro));
            tableLayoutPanel1 = new TableLayoutPanel();
            filterView1 = new vshFilterView();
            vshNavigator1 = new vshNavigator();
            bsLetterBook = new BindingSource(components);
            dsFactor = new Input.ds.dsProductFactor();
            dgvRequest = new Components.vshDataGridView();
            panel1 = new Panel();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            cmxProductCode = new SelectProduct();
            cmxSouDepot = new SelectDepot();
            cmxPrdDepot = new SelectDepot();
            cmxMatter = new SelectMatter();
            label7 = new Label();
            label3 = new Label();
            label5 = new Label();
            label4 = new Label();
            label17 = new Label();
            tbPrice2 = new Components.MslPrice();
            label11 = new Label();
            tbDate2 = new Components.vshDateTextbox();
            tbComment = new TextBox();
            label10 = new Label();
            vshRadButton1 = new Components.vshRadButton();
            btnShow = new Components.vshRadButton();
            tbPrice1 = new Components.MslPrice();
            label9 = new Label();
            cmxFactorType = new Components.vshComboBoxPro(components);
            bsFactorType = new BindingSource(components);
            tbAleki = new TextBox();
            tbDate1 = new Components.vshDateTextbox();
            tbNo = new TextBox();
            label6 = new Label();
            label1 = new Label();
            label16 = new Label();
            tabPage2 = new TabPage();
            lbCodingFarsi = new Label();
            panel2 = new Panel();
            tbNoMain = new TextBox();
            btnSearch = new Components.vshRadButton();
            label2 = new Label();
            sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            spProductFactor_SearchTableAdapter = new Input.ds.dsProductFactorTableAdapters.spProductFactor_SearchTableAdapter();
            spProductFactorType_ComboTableAdapter = new Input.ds.dsProductFactorTableAdapters.spProductFactorType_ComboTableAdapter();
            sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            xPrdFactorKind = new DataGridViewTextBoxColumn();
            xFactorTypeNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xDateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xPaperNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xProductNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xReceiptInfoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xPrdDepotNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xDepotNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)vshNavigator1).BeginInit();
            ((ISupportInitialize)bsLetterBook).BeginInit();
            ((ISupportInitialize)dsFactor).BeginInit();
            ((ISupportInitialize)dgvRequest).BeginInit();
            panel1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)vshRadButton1).BeginInit();
            ((ISupportInitialize)btnShow).BeginInit();
            ((ISupportInitialize)bsFactorType).BeginInit();
            tabPage2.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)btnSearch).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(filterView1, 0, 4);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(vshNavigator1, 0, 2);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(993, 740);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // filterView1
            // 
            filterView1.Dock = DockStyle.Fill;
            filterView1.FilterColoumn = null;
            filterView1.FilterOperator = "LIKE";
            filterView1.FilterSuffixTextAnd = "";
            filterView1.FilterSuffixTextOR = "";
            filterView1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            filterView1.Location = new Point(3, 710);
            filterView1.Margin = new Padding(3, 4, 3, 4);
            filterView1.Name = "filterView1";
            filterView1.Navigator = vshNavigator1;
            filterView1.RightToLeft = RightToLeft.No;
            filterView1.Size = new Size(987, 26);
            filterView1.TabIndex = 0;
            filterView1.Visible = false;
            filterView1.AfterFilterChange += new EventHandler(filterView1_AfterFilterChange);
            // 
            // vshNavigator1
            // 
            vshNavigator1.AccessibleRole = AccessibleRole.None;
            vshNavigator1.AddNewItem = null;
            vshNavigator1.AskBeforeSave = true;
            vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            vshNavigator1.AutoSize = false;
            vshNavigator1.BackColor = SystemColors.Control;
            vshNavigator1.Bindingsrc = bsLetterBook;
            vshNavigator1.btnInsertIsClickedNow = false;
            vshNavigator1.BtnPading = 0;
            vshNavigator1.ButtonsDisplayStyle = vshNavigator.NavigatorDisplayStyle.ImageAndText;
            vshNavigator1.CanUser = canUser1;
            vshNavigator1.CheckBeforeArticlePermission = false;
            vshNavigator1.CountItemFormat = " از ";
            vshNavigator1.Dock = DockStyle.Fill;
            vshNavigator1.ds = dsFactor;
            vshNavigator1.Editable = false;
            vshNavigator1.EnableDelete = false;
            vshNavigator1.EnableEdit = false;
            vshNavigator1.EnableFirst = false;
            vshNavigator1.EnableInsert = false;
            vshNavigator1.EnableLast = false;
            vshNavigator1.EnableNext = false;
            vshNavigator1.EnableOnView = false;
            vshNavigator1.EnablePrevious = false;
            vshNavigator1.EnablePrint = true;
            vshNavigator1.EnableRefresh = false;
            vshNavigator1.EnableSave = false;
            vshNavigator1.ExportGridView = dgvRequest;
            vshNavigator1.ExportKindFormat = vshNavigator.ExportKind.Excel;
            vshNavigator1.ExportRadGridView = null;
            vshNavigator1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            vshNavigator1.GridView = dgvRequest;
            vshNavigator1.GridViewIsReadOnly = false;
            vshNavigator1.GripMargin = new Padding(0);
            vshNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            vshNavigator1.LableMessage = "";
            vshNavigator1.Location = new Point(0, 681);
            vshNavigator1.MaintblName = null;
            vshNavigator1.Name = "vshNavigator1";
            vshNavigator1.NotWorkInGrid = false;
            vshNavigator1.PositionItem = null;
            vshNavigator1.RecordFarsi = "رکورد";
            vshNavigator1.RightToLeft = RightToLeft.No;
            vshNavigator1.SelectPrintKey = null;
            vshNavigator1.ShowCount = true;
            vshNavigator1.ShowDelete = false;
            vshNavigator1.ShowEdit = false;
            vshNavigator1.ShowInsert = false;
            vshNavigator1.ShowIObuttons = vshNavigator.ShowIOKind.Export;
            vshNavigator1.ShowNavigationButtons = true;
            vshNavigator1.ShowPrint = true;
            vshNavigator1.ShowRefresh = true;
            vshNavigator1.ShowRepeat = false;
            vshNavigator1.ShowSave = false;
            vshNavigator1.ShowSearch = false;
            vshNavigator1.Size = new Size(993, 25);
            vshNavigator1.Sort = "";
            vshNavigator1.State = vshNavigator.NavigatorState.View;
            vshNavigator1.TabIndex = 999999996;
            vshNavigator1.Text = "bindingNavigator1";
            vshNavigator1.OnView += new EventHandler(vshNavigator1_OnView);
            vshNavigator1.AfterEditableChange += new EventHandler(vshNavigator1_AfterEditableChange);
            vshNavigator1.OnViewReport += new CancelEventHandler(vshNavigator1_OnViewReport);
            // 
            // bsLetterBook
            // 
            bsLetterBook.DataMember = "spProductFactor_Search";
            bsLetterBook.DataSource = dsFactor;
            // 
            // dsFactor
            // 
            dsFactor.DataSetName = "dsFactor";
            dsFactor.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dgvRequest
            // 
            dgvRequest.AllowUserToAddRows = false;
            dgvRequest.AllowUserToDeleteRows = false;
            dgvRequest.AllowUserToResizeRows = false;
            dgvRequest.AutoGenerateColumns = false;
            dgvRequest.AutoNavigateToNextControlOnLastRow = false;
            dgvRequest.BackgroundColor = SystemColors.ControlLight;
            dgvRequest.BorderStyle = BorderStyle.None;
            dgvRequest.ColumnHeadersHeight = 30;
            dgvRequest.Columns.AddRange(new DataGridViewColumn[]
            {
                xPrdFactorKind,
                xFactorTypeNameDataGridViewTextBoxColumn,
                xNoDataGridViewTextBoxColumn,
                xDateDataGridViewTextBoxColumn,
                xPaperNoDataGridViewTextBoxColumn,
                xProductNameDataGridViewTextBoxColumn,
                xReceiptInfoDataGridViewTextBoxColumn,
                xPrdDepotNameDataGridViewTextBoxColumn,
                xDepotNameDataGridViewTextBoxColumn,
                xAmountDataGridViewTextBoxColumn
            });
            dgvRequest.DataSource = bsLetterBook;
            dgvRequest.DeSelectAfterLostFocus = false;
            dgvRequest.Dock = DockStyle.Fill;
            dgvRequest.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvRequest.Location = new Point(0, 0);
            dgvRequest.Name = "dgvRequest";
            dgvRequest.NextControl = null;
            dgvRequest.PerControl = null;
            dgvRequest.ReadOnly = true;
            dgvRequest.RowHeadersWidth = 20;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvRequest.RowTemplate.Height = 26;
            dgvRequest.Size = new Size(979, 600);
            dgvRequest.TabIndex = 6;
            dgvRequest.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvRequest_RowHeaderMouseDoubleClick);
            dgvRequest.KeyDown += new KeyEventHandler(dgvRequest_KeyDown);
            dgvRequest.KeyPress += new KeyPressEventHandler(dgvRequest_KeyPress);
            // 
            // panel1
            // 
            panel1.Controls.Add(tabControl1);
            panel1.Controls.Add(lbCodingFarsi);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 69);
            panel1.Name = "panel1";
            panel1.Size = new Size(987, 609);
            panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Appearance = TabAppearance.FlatButtons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.ItemSize = new Size(0, 1);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Margin = new Padding(0);
            tabControl1.Multiline = true;
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(987, 609);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(cmxProductCode);
            tabPage1.Controls.Add(cmxSouDepot);
            tabPage1.Controls.Add(cmxPrdDepot);
            tabPage1.Controls.Add(cmxMatter);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(label17);
            tabPage1.Controls.Add(tbPrice2);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(tbDate2);
            tabPage1.Controls.Add(tbComment);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(vshRadButton1);
            tabPage1.Controls.Add(btnShow);
            tabPage1.Controls.Add(tbPrice1);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(cmxFactorType);
            tabPage1.Controls.Add(tbAleki);
            tabPage1.Controls.Add(tbDate1);
            tabPage1.Controls.Add(tbNo);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(label16);
            tabPage1.Location = new Point(4, 5);
            tabPage1.Margin = new Padding(0);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(979, 600);
            tabPage1.TabIndex = 0;
            tabPage1.Click += new EventHandler(tabPage1_Click);
            // 
            // cmxProductCode
            // 
            cmxProductCode.AllowLeftEmpty = false;
            cmxProductCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxProductCode.AutoSize = true;
            cmxProductCode.BackColor = Color.Transparent;
            cmxProductCode.CodeListFilter = null;
            cmxProductCode.ComboCodeWidth = 0;
            cmxProductCode.Filter = null;
            cmxProductCode.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmxProductCode.ForeColor = SystemColors.WindowText;
            cmxProductCode.HasExistingBindingSource = false;
            cmxProductCode.lbAccountNameText = "";
            cmxProductCode.lbCodeNameText = "";
            cmxProductCode.Location = new Point(528, 82);
            cmxProductCode.Margin = new Padding(0);
            cmxProductCode.Name = "cmxProductCode";
            cmxProductCode.ReadOnly = false;
            cmxProductCode.RightToLeft = RightToLeft.Yes;
            cmxProductCode.SelectedIndex = -1;
            cmxProductCode.SelectedItem = null;
            cmxProductCode.SelectedValue = resources.GetObject("cmxProductCode.SelectedValue");
            cmxProductCode.ShowBtnShowList = false;
            cmxProductCode.Size = new Size(332, 32);
            cmxProductCode.TabIndex = 1000000094;
            cmxProductCode.Tag = "B";
            cmxProductCode.WithAll = true;
            cmxProductCode.xMatterHeader_ = -2;
            // 
            // cmxSouDepot
            // 
            cmxSouDepot.AllowLeftEmpty = false;
            cmxSouDepot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxSouDepot.AutoSize = true;
            cmxSouDepot.BackColor = Color.Transparent;
            cmxSouDepot.CodeListFilter = null;
            cmxSouDepot.ComboCodeWidth = 0;
            cmxSouDepot.Filter = null;
            cmxSouDepot.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmxSouDepot.ForeColor = SystemColors.WindowText;
            cmxSouDepot.HasExistingBindingSource = false;
            cmxSouDepot.lbAccountNameText = null;
            cmxSouDepot.lbCodeNameText = "";
            cmxSouDepot.Location = new Point(557, 228);
            cmxSouDepot.Margin = new Padding(4, 2, 4, 2);
            cmxSouDepot.Name = "cmxSouDepot";
            cmxSouDepot.ReadOnly = false;
            cmxSouDepot.RightToLeft = RightToLeft.Yes;
            cmxSouDepot.SelectedIndex = -1;
            cmxSouDepot.SelectedItem = null;
            cmxSouDepot.SelectedValue = resources.GetObject("cmxSouDepot.SelectedValue");
            cmxSouDepot.ShowBtnShowList = false;
            cmxSouDepot.Size = new Size(303, 31);
            cmxSouDepot.TabIndex = 1000000093;
            cmxSouDepot.WithAll = true;
            cmxSouDepot.xMatterHeader_ = -2;
            // 
            // cmxPrdDepot
            // 
            cmxPrdDepot.AllowLeftEmpty = false;
            cmxPrdDepot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxPrdDepot.AutoSize = true;
            cmxPrdDepot.BackColor = Color.Transparent;
            cmxPrdDepot.CodeListFilter = null;
            cmxPrdDepot.ComboCodeWidth = 0;
            cmxPrdDepot.Filter = null;
            cmxPrdDepot.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmxPrdDepot.ForeColor = SystemColors.WindowText;
            cmxPrdDepot.HasExistingBindingSource = false;
            cmxPrdDepot.lbAccountNameText = null;
            cmxPrdDepot.lbCodeNameText = "";
            cmxPrdDepot.Location = new Point(557, 192);
            cmxPrdDepot.Margin = new Padding(4, 2, 4, 2);
            cmxPrdDepot.Name = "cmxPrdDepot";
            cmxPrdDepot.ReadOnly = false;
            cmxPrdDepot.RightToLeft = RightToLeft.Yes;
            cmxPrdDepot.SelectedIndex = -1;
            cmxPrdDepot.SelectedItem = null;
            cmxPrdDepot.SelectedValue = resources.GetObject("cmxPrdDepot.SelectedValue");
            cmxPrdDepot.ShowBtnShowList = false;
            cmxPrdDepot.Size = new Size(303, 31);
            cmxPrdDepot.TabIndex = 1000000092;
            cmxPrdDepot.WithAll = true;
            cmxPrdDepot.xMatterHeader_ = -2;
            // 
            // cmxMatter
            // 
            cmxMatter.AllowLeftEmpty = false;
            cmxMatter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxMatter.AutoSize = true;
            cmxMatter.BackColor = Color.Transparent;
            cmxMatter.CodeListFilter = null;
            cmxMatter.ComboCodeWidth = 0;
            cmxMatter.Filter = null;
            cmxMatter.Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            cmxMatter.ForeColor = SystemColors.WindowText;
            cmxMatter.HasExistingBindingSource = false;
            cmxMatter.lbAccountNameText = "";
            cmxMatter.lbCodeNameText = "";
            cmxMatter.ListType = frmCodeListBase.CodeListType.All;
            cmxMatter.Location = new Point(528, 120);
            cmxMatter.Margin = new Padding(0);
            cmxMatter.MatterKind = frmMatter.MatterKind.All;
            cmxMatter.Name = "cmxMatter";
            cmxMatter.ReadOnly = false;
            cmxMatter.RightToLeft = RightToLeft.Yes;
            cmxMatter.SelectedIndex = -1;
            cmxMatter.SelectedItem = null;
            cmxMatter.SelectedValue = resources.GetObject("cmxMatter.SelectedValue");
            cmxMatter.ShowBtnShowList = false;
            cmxMatter.Size = new Size(332, 32);
            cmxMatter.TabIndex = 1000000090;
            cmxMatter.Tag = "B";
            cmxMatter.WithAll = true;
            cmxMatter.xMatterHeader_ = -2;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.Location = new Point(857, 123);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(116, 23);
            label7.TabIndex = 1000000091;
            label7.Text = "کالا (مواد):";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Location = new Point(891, 229);
            label3.Name = "label3";
            label3.Size = new Size(83, 26);
            label3.TabIndex = 1000000085;
            label3.Text = "انبار مبدأ:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.Location = new Point(890, 196);
            label5.Name = "label5";
            label5.Size = new Size(83, 26);
            label5.TabIndex = 1000000083;
            label5.Text = "انبار مقصد:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.Font = new Font("B Yekan", 10F);
            label4.Location = new Point(916, 84);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(57, 30);
            label4.TabIndex = 1000000081;
            label4.Text = "محصول:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label17.Location = new Point(706, 273);
            label17.Name = "label17";
            label17.Size = new Size(22, 22);
            label17.TabIndex = 1000000079;
            label17.Text = "تا:";
            // 
            // tbPrice2
            // 
            tbPrice2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbPrice2.CausesValidation = false;
            tbPrice2.IsBenefitPrice = false;
            tbPrice2.IsBuyPrice = false;
            tbPrice2.Location = new Point(598, 270);
            tbPrice2.Margin = new Padding(2);
            tbPrice2.MaxLength = 23;
            tbPrice2.Name = "tbPrice2";
            tbPrice2.Price = "0";
            tbPrice2.Size = new Size(103, 30);
            tbPrice2.TabIndex = 1000000078;
            tbPrice2.Tag = "B";
            tbPrice2.Text = "0";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label11.Location = new Point(706, 48);
            label11.Name = "label11";
            label11.Size = new Size(22, 20);
            label11.TabIndex = 1000000077;
            label11.Text = "تا:";
            // 
            // tbDate2
            // 
            tbDate2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbDate2.ForeColor = Color.White;
            tbDate2.Location = new Point(597, 44);
            tbDate2.Name = "tbDate2";
            tbDate2.RightToLeft = RightToLeft.Yes;
            tbDate2.Size = new Size(103, 30);
            tbDate2.TabIndex = 1000000076;
            tbDate2.Tag = "B";
            tbDate2.Text = "0001/01/01";
            tbDate2.TextAlign = HorizontalAlignment.Center;
            // 
            // tbComment
            // 
            tbComment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbComment.Location = new Point(598, 308);
            tbComment.Name = "tbComment";
            tbComment.Size = new Size(262, 30);
            tbComment.TabIndex = 1000000073;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.Location = new Point(865, 312);
            label10.Name = "label10";
            label10.Size = new Size(108, 26);
            label10.TabIndex = 1000000072;
            label10.Text = "شرح/توضیحات:";
            // 
            // vshRadButton1
            // 
            vshRadButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            vshRadButton1.BackColorCustom = SystemColors.ButtonFace;
            vshRadButton1.BorderColorCustom = Color.FromArgb(122, 122, 142);
            vshRadButton1.buttomText = "    ESC";
            vshRadButton1.Font = new Font("Tahoma", 10F);
            vshRadButton1.ForeColorCustom = Color.FromArgb(122, 122, 142);
            vshRadButton1.Image = (Image)resources.GetObject("vshRadButton1.Image");
            vshRadButton1.ImageAlignment = ContentAlignment.MiddleRight;
            vshRadButton1.Location = new Point(658, 365);
            vshRadButton1.Name = "vshRadButton1";
            vshRadButton1.NotChangeBakColorOnFocus = false;
            vshRadButton1.NotChangeBakColorOnLeave = false;
            vshRadButton1.Size = new Size(76, 39);
            vshRadButton1.TabIndex = 18;
            vshRadButton1.Text = "انصراف";
            vshRadButton1.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // btnShow
            // 
            btnShow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnShow.BackColorCustom = SystemColors.ButtonFace;
            btnShow.BorderColorCustom = Color.FromArgb(122, 122, 142);
            btnShow.buttomText = "    F2";
            btnShow.Font = new Font("Tahoma", 10F);
            btnShow.ForeColorCustom = Color.FromArgb(122, 122, 142);
            btnShow.Image = (Image)resources.GetObject("btnShow.Image");
            btnShow.ImageAlignment = ContentAlignment.MiddleRight;
            btnShow.Location = new Point(740, 365);
            btnShow.Name = "btnShow";
            btnShow.NotChangeBakColorOnFocus = false;
            btnShow.NotChangeBakColorOnLeave = false;
            btnShow.Size = new Size(76, 39);
            btnShow.TabIndex = 17;
            btnShow.Text = " تأیید";
            btnShow.TextAlignment = ContentAlignment.MiddleLeft;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // tbPrice1
            // 
            tbPrice1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbPrice1.CausesValidation = false;
            tbPrice1.IsBenefitPrice = false;
            tbPrice1.IsBuyPrice = false;
            tbPrice1.Location = new Point(757, 270);
            tbPrice1.Margin = new Padding(2);
            tbPrice1.MaxLength = 23;
            tbPrice1.Name = "tbPrice1";
            tbPrice1.Price = "0";
            tbPrice1.Size = new Size(103, 30);
            tbPrice1.TabIndex = 1000000059;
            tbPrice1.Tag = "B";
            tbPrice1.Text = "0";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.Location = new Point(878, 274);
            label9.Name = "label9";
            label9.Size = new Size(95, 26);
            label9.TabIndex = 1000000061;
            label9.Text = "مقدار تولید:";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmxFactorType
            // 
            cmxFactorType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxFactorType.AutoDropDown = false;
            cmxFactorType.BackColor = SystemColors.Window;
            cmxFactorType.DataSource = bsFactorType;
            cmxFactorType.DisplayMember = "xTitle";
            cmxFactorType.ForeColor = SystemColors.WindowText;
            cmxFactorType.FormattingEnabled = true;
            cmxFactorType.InFiltering = false;
            cmxFactorType.IntegralHeight = false;
            cmxFactorType.Location = new Point(699, 155);
            cmxFactorType.Name = "cmxFactorType";
            cmxFactorType.ReadOnly = false;
            cmxFactorType.Size = new Size(161, 31);
            cmxFactorType.TabIndex = 1000000057;
            cmxFactorType.ValueMember = "x_";
            cmxFactorType.WithEmptyRow = false;
            // 
            // bsFactorType
            // 
            bsFactorType.DataMember = "spProductFactorType_Combo";
            bsFactorType.DataSource = dsFactor;
            // 
            // tbAleki
            // 
            tbAleki.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbAleki.Location = new Point(948, 224);
            tbAleki.Name = "tbAleki";
            tbAleki.Size = new Size(0, 30);
            tbAleki.TabIndex = 999999997;
            // 
            // tbDate1
            // 
            tbDate1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbDate1.ForeColor = Color.White;
            tbDate1.Location = new Point(757, 46);
            tbDate1.Name = "tbDate1";
            tbDate1.RightToLeft = RightToLeft.Yes;
            tbDate1.Size = new Size(103, 30);
            tbDate1.TabIndex = 6;
            tbDate1.Tag = "B";
            tbDate1.Text = "0001/01/01";
            tbDate1.TextAlign = HorizontalAlignment.Center;
            // 
            // tbNo
            // 
            tbNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbNo.Location = new Point(757, 8);
            tbNo.Name = "tbNo";
            tbNo.Size = new Size(103, 30);
            tbNo.TabIndex = 1;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.Location = new Point(890, 50);
            label6.Name = "label6";
            label6.Size = new Size(83, 26);
            label6.TabIndex = 1000000035;
            label6.Text = "تاریخ از:";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.Location = new Point(865, 11);
            label1.Name = "label1";
            label1.Size = new Size(108, 26);
            label1.TabIndex = 1000000029;
            label1.Text = "شماره/قبض:";
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.Location = new Point(890, 159);
            label16.Name = "label16";
            label16.Size = new Size(83, 26);
            label16.TabIndex = 1000000058;
            label16.Text = "نوع فاکتور:";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(dgvRequest);
            tabPage2.Location = new Point(4, 5);
            tabPage2.Margin = new Padding(0);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(979, 600);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "نتیجه";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbCodingFarsi
            // 
            lbCodingFarsi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbCodingFarsi.Location = new Point(374, 608);
            lbCodingFarsi.Name = "lbCodingFarsi";
            lbCodingFarsi.Size = new Size(608, 21);
            lbCodingFarsi.TabIndex = 1000000018;
            lbCodingFarsi.Text = "   .../   .../   ...";
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(222, 222, 250);
            panel2.Controls.Add(tbNoMain);
            panel2.Controls.Add(btnSearch);
            panel2.Controls.Add(label2);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(987, 60);
            panel2.TabIndex = 999999997;
            panel2.Visible = false;
            panel2.Paint += new PaintEventHandler(panel2_Paint);
            // 
            // tbNoMain
            // 
            tbNoMain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbNoMain.Location = new Point(626, 16);
            tbNoMain.Name = "tbNoMain";
            tbNoMain.Size = new Size(211, 30);
            tbNoMain.TabIndex = 1000000080;
            tbNoMain.KeyDown += new KeyEventHandler(tbNoMain_KeyDown);
            tbNoMain.KeyPress += new KeyPressEventHandler(tbNoMain_KeyPress);
            // 
            // btnSearch
            // 
            btnSearch.AccessibleName = "";
            btnSearch.BackColorCustom = Color.FromArgb(244, 244, 244);
            btnSearch.BorderColorCustom = Color.FromArgb(122, 122, 142);
            btnSearch.buttomText = "F2";
            btnSearch.Font = new Font("Tahoma", 10F);
            btnSearch.ForeColor = Color.Navy;
            btnSearch.ForeColorCustom = Color.FromArgb(122, 122, 142);
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.Location = new Point(9, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.NotChangeBakColorOnFocus = false;
            btnSearch.NotChangeBakColorOnLeave = false;
            btnSearch.Size = new Size(134, 54);
            btnSearch.TabIndex = 1000000064;
            btnSearch.Text = "جستجوی پیشرفته";
            btnSearch.TextAlignment = ContentAlignment.MiddleRight;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.Location = new Point(843, 17);
            label2.Name = "label2";
            label2.Size = new Size(134, 26);
            label2.TabIndex = 1000000081;
            label2.Text = "شماره/قبض/رسید:";
            // 
            // sqlConnection1
            // 
            sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spProductFactor_SearchTableAdapter
            // 
            spProductFactor_SearchTableAdapter.ClearBeforeFill = true;
            // 
            // spProductFactorType_ComboTableAdapter
            // 
            spProductFactorType_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // sqlSelectCommand
            // 
            sqlSelectCommand.CommandText = "dbo.spProductFactorType_Combo";
            sqlSelectCommand.CommandType = CommandType.StoredProcedure;
            sqlSelectCommand.Connection = sqlConnection1;
            sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new System.Data.SqlClient.SqlParameter("@xWithAll", SqlDbType.Int, 4)
            });
            // 
            // sqldaBookCode
            // 
            sqldaBookCode.SelectCommand = sqlSelectCommand;
            sqldaBookCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[]
            {
                new System.Data.Common.DataTableMapping("Table", "spProductFactorType_Combo", new System.Data.Common.DataColumnMapping[]
                {
                    new System.Data.Common.DataColumnMapping("x_", "x_"),
                    new System.Data.Common.DataColumnMapping("xTitle", "xTitle")
                })
            });
            sqldaBookCode.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(sqldaBookCode_RowUpdated);
            // 
            // xPrdFactorKind
            // 
            xPrdFactorKind.DataPropertyName = "xPrdFactorKind";
            xPrdFactorKind.HeaderText = "xPrdFactorKind";
            xPrdFactorKind.Name = "xPrdFactorKind";
            xPrdFactorKind.Visible = false;
            // 
            // xFactorTypeNameDataGridViewTextBoxColumn
            // 
            xFactorTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xFactorType_Name";
            xFactorTypeNameDataGridViewTextBoxColumn.HeaderText = "نوع فاکتور";
            xFactorTypeNameDataGridViewTextBoxColumn.Name = "xFactorTypeNameDataGridViewTextBoxColumn";
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            xNoDataGridViewTextBoxColumn.DataPropertyName = "xNo";
            xNoDataGridViewTextBoxColumn.HeaderText = "شماره";
            xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            xNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            xDateDataGridViewTextBoxColumn.HeaderText = "تاریخ";
            xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            xPaperNoDataGridViewTextBoxColumn.HeaderText = "قبض";
            xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            xPaperNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // xProductNameDataGridViewTextBoxColumn
            // 
            xProductNameDataGridViewTextBoxColumn.DataPropertyName = "xProductName";
            xProductNameDataGridViewTextBoxColumn.HeaderText = "محصول";
            xProductNameDataGridViewTextBoxColumn.Name = "xProductNameDataGridViewTextBoxColumn";
            xProductNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // xReceiptInfoDataGridViewTextBoxColumn
            // 
            xReceiptInfoDataGridViewTextBoxColumn.DataPropertyName = "xReceiptInfo";
            xReceiptInfoDataGridViewTextBoxColumn.HeaderText = "رسید پیمانکار";
            xReceiptInfoDataGridViewTextBoxColumn.Name = "xReceiptInfoDataGridViewTextBoxColumn";
            xReceiptInfoDataGridViewTextBoxColumn.ReadOnly = true;
            xReceiptInfoDataGridViewTextBoxColumn.Width = 200;
            // 
            // xPrdDepotNameDataGridViewTextBoxColumn
            // 
            xPrdDepotNameDataGridViewTextBoxColumn.DataPropertyName = "xPrdDepotName";
            xPrdDepotNameDataGridViewTextBoxColumn.HeaderText = "انبار مقصد";
            xPrdDepotNameDataGridViewTextBoxColumn.Name = "xPrdDepotNameDataGridViewTextBoxColumn";
            // 
            // xDepotNameDataGridViewTextBoxColumn
            // 
            xDepotNameDataGridViewTextBoxColumn.DataPropertyName = "xDepotName";
            xDepotNameDataGridViewTextBoxColumn.HeaderText = "انبار مبدأ";
            xDepotNameDataGridViewTextBoxColumn.Name = "xDepotNameDataGridViewTextBoxColumn";
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
            xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
            xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            // 
            // frmProductFactorSearchPro
            // 
            AllowMaximize = true;
            MaximizeBox = true;
            AllowSetStyle = false;
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(994, 740);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("B Yekan", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Margin = new Padding(4, 5, 4, 5);
            Name = "frmProductFactorSearchPro";
            Navigator = vshNavigator1;
            Tag = "frmProductFactorSearchPro";
            Text = "جستجوی سند تولید";
            Load += new EventHandler(frmUser_Load);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)vshNavigator1).EndInit();
            ((ISupportInitialize)bsLetterBook).EndInit();
            ((ISupportInitialize)dsFactor).EndInit();
            ((ISupportInitialize)dgvRequest).EndInit();
            panel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((ISupportInitialize)vshRadButton1).EndInit();
            ((ISupportInitialize)btnShow).EndInit();
            ((ISupportInitialize)bsFactorType).EndInit();
            tabPage2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)btnSearch).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Binding source over dsFactor.spProductFactor_Search. The grid, the navigator and the
        /// Count checks after each search all read through it.
        /// </summary>
        private BindingSource bsLetterBook;
        private vshNavigator vshNavigator1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private vshFilterView filterView1;
        private Label lbCodingFarsi;
        /// <summary>
        /// The page switch that every handler here relies on. Its one-pixel tab strip means the
        /// user cannot click between pages.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Components.vshDataGridView dgvRequest;
        private Label label1;
        private TextBox tbNo;
        private Label label6;
        private Components.vshDateTextbox tbDate1;
        private TextBox tbAleki;
        private Label label16;
        /// <summary>
        /// Bound to bsFactorType, showing xTitle and returning x_ as its SelectedValue. That value
        /// is sent as the factor-type filter.
        /// </summary>
        private Components.vshComboBoxPro cmxFactorType;
        private Panel panel2;
        private Components.vshRadButton btnShow;
        private Components.vshRadButton vshRadButton1;
        private Components.MslPrice tbPrice1;
        private Label label9;
        private Components.vshRadButton btnSearch;
        private DataGridViewTextBoxColumn xCode1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xCodeName1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xCode2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xCodeName2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xCityNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xBankNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xCityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xBankDataGridViewTextBoxColumn;
        private Label label10;
        private TextBox tbComment;
        private Label label11;
        private Components.vshDateTextbox tbDate2;
        private Label label17;
        private Components.MslPrice tbPrice2;
        /// <summary>
        /// Quick-search box in panel2. panel2 is visible only while the results page is shown.
        /// </summary>
        private TextBox tbNoMain;
        private Label label2;
        private Input.ds.dsProductFactor dsFactor;
        private BindingSource bsFactorType;
        private DataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xFactorPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xFinalpriceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xSerialsDataGridViewTextBoxColumn;
        private Label label3;
        private Label label5;
        private Label label4;
        private SelectMatter cmxMatter;
        private Label label7;
        private Input.ds.dsProductFactorTableAdapters.spProductFactor_SearchTableAdapter spProductFactor_SearchTableAdapter;
        private SelectDepot cmxSouDepot;
        private SelectDepot cmxPrdDepot;
        private SelectProduct cmxProductCode;
        private Input.ds.dsProductFactorTableAdapters.spProductFactorType_ComboTableAdapter spProductFactorType_ComboTableAdapter;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        public System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        /// <summary>
        /// Hidden grid column. SetRowBackColor reads its cell value to pick each row's colour.
        /// </summary>
        private DataGridViewTextBoxColumn xPrdFactorKind;
        private DataGridViewTextBoxColumn xFactorTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xProductNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xReceiptInfoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xPrdDepotNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xDepotNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
    }
}
