/*
 * A lookup dialog that fills a grid from the spDutyBook stored procedure, lets the user narrow it
 * by typing into a search box and by three type check boxes, and returns the chosen row's xCode_
 * when OK is pressed. The constructor sets the query parameters. Load reads the shortcut keys,
 * formats the grid and applies the first filter. ProcessCmdKey sends keys to insert or edit forms,
 * to type switches and to navigation. The row filter is always rebuilt by tbAccountNo_TextChanged,
 * which joins the search text with FilterAddon from chkDebit_CheckedChanged. Static fields carry
 * the last selection, the sort choice and the check states to the next instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Components;
namespace Duty
{
  public class frmDutyList : Lib.frmBaseDialog
  {
    /// <summary>
    /// Selected xCode_ handed back to the caller by OK; its -1 start value is also the key
    /// cmxBasedOn_SelectedIndexChanged looks up on load.
    /// </summary>
    public int xCode_ = -1;
    private int insert;
    private int edit;
    /// <summary>
    /// Text appended to the search box at the end of Load, so the grid opens already filtered by
    /// it.
    /// </summary>
    public string FilterOnLoading = "";
    /// <summary>
    /// Column the search text is matched against: "xCode" or "Column2", switched by cmxBasedOn.
    /// </summary>
    private string ColumnBasedOn = "Column2";
    /// <summary>
    /// Extra " AND xType &lt;&gt; n" clauses for unchecked type boxes, appended to every row
    /// filter.
    /// </summary>
    private string FilterAddon = "";
    /// <summary>
    /// Key codes for insert and edit are kept as decimal strings, because ProcessCmdKey compares
    /// them with msg.WParam.ToString().
    /// </summary>
    private string EditKey = "";
    private string InsertKey = "";
    /// <summary>
    /// Modifier and key pairs loaded from the shortcut table in Load; Keys.None until then.
    /// </summary>
    Keys modifier1 = Keys.None;
    Keys modifier2 = Keys.None;
    Keys debitM = Keys.None;
    Keys debitK = Keys.None;
    Keys CreditM = Keys.None;
    Keys CreditK = Keys.None;
    Keys CodeM = Keys.None;
    Keys CodeK = Keys.None;
    Keys PaymentK = Keys.None;
    Keys PaymentM = Keys.None;
    /// <summary>
    /// When true, the remain label and amount stay hidden, bsCodeList_PositionChanged does nothing,
    /// and the flow columns can be shown.
    /// </summary>
    private bool _CalcRemain = true;
    /// <summary>
    /// Starts false, so the first Change() in Load turns the remain view on.
    /// </summary>
    bool IsRemain = false;
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      string str = "";
      // While the sort combo has focus its keys go through normal handling, so arrows and Enter
      // work inside the list.
      if (cmxBasedOn.Focused) return false;
      str = msg.WParam.ToString();

      // Insert opens the add form that matches the current Tag, refreshes spCodeList, then selects
      // the new record in both grid and combo so they agree on the current row.
      if (str == InsertKey && ModifierKeys == modifier1)
      {
        Lib.frmBase f = null;
        int t;
        switch (Tag.ToString())
        {
          case "CODELIST":
            f = new Accounting.frmCode(-1, 1);
            f.ShowDialog();
            Navigator.RefreshTable(new string[] { "spCodeList" });
            t = bsDutyList.Find("xCode_", ((f as Accounting.frmCode)._Code));
            if (t != -1)
            {
              mslDatagrid1.Rows[t].Selected = true; cmxAccountNo.SelectedIndex = t;
            }
            break;
          case "DEBITLIST":
            f = new Accounting.frmPerson() { xOpenState = Lib.frmBase.OpenState.Insert, xNature = 0 };
            f.ShowDialog(); Navigator.RefreshTable(new string[] { "spCodeList" });
            t = bsDutyList.Find("xCode", ((f as Accounting.frmPerson).LastCode));
            if (t != -1)
            { mslDatagrid1.Rows[t].Selected = true; cmxAccountNo.SelectedIndex = t; }
            break;
          case "CREDITLIST":
            f = new Accounting.frmPerson() { xOpenState = Lib.frmBase.OpenState.Insert, xNature = 1 };
            f.ShowDialog(); Navigator.RefreshTable(new string[] { "spCodeList" });
            t = bsDutyList.Find("xCode", ((f as Accounting.frmPerson).LastCode));
            if (t != -1)
            {
              mslDatagrid1.Rows[t].Selected = true;
              cmxAccountNo.SelectedIndex = t;
            }
            break;
        }
        return true;
      }
      else if (str.ToString() == EditKey && ModifierKeys == modifier2)
      {
        // Edit needs a current row; with none the key is swallowed and nothing opens.
        if (mslDatagrid1.CurrentRow == null || mslDatagrid1.CurrentRow.Index < 0) return true;
        int Type;
        // A non-numeric xType makes TryParse leave 0, which is then handled by the case 0 branch.
        Int32.TryParse((bsDutyList.Current as DataRowView).Row["xType"].ToString(), out Type);
        Lib.frmBase fr = null; int Code = -1;
        switch (Type)
        {
          case 1:
            // xType 1 rows are edited through frmCode, keyed by xCode_.
            if (bsDutyList.Current != null) Code = int.Parse((bsDutyList.Current as DataRowView)["xCode_"].ToString());
            fr = new Accounting.frmCode(Code); fr.ShowDialog(); Navigator.RefreshTable(new string[] { "spCodeList" });
            int after = bsDutyList.Find("xCode_", ((fr as Accounting.frmCode)._Code));
            if (after != -1)
            {
              mslDatagrid1.Rows[after].Selected = true; cmxAccountNo.SelectedIndex = after;
            }
            break;
          case -1:
            if (bsDutyList.Current != null)
            {
              Code = int.Parse((bsDutyList.Current as DataRowView)["xCode"].ToString());
              // The person form reads its key from Lib.ShowForms.xKey_, so it must be set before
              // ShowDialog and cleared by ReSet afterwards.
              Lib.ShowForms.xKey_ = Code.ToString();
            }
            fr = new Accounting.frmPerson() { xOpenState = Lib.frmBase.OpenState.Edit, xNature = 0 };
            fr.ShowDialog(); Lib.ShowForms.ReSet(); Navigator.RefreshTable(new string[] { "spCodeList" });
            after = bsDutyList.Find("xCode", ((fr as Accounting.frmPerson).LastCode));
            if (after != -1)
            {
              mslDatagrid1.Rows[after].Selected = true; cmxAccountNo.SelectedIndex = after;
            }
            break;
          case 0:
            if (bsDutyList.Current != null)
            {
              Code = int.Parse((bsDutyList.Current as DataRowView)["xCode"].ToString());
              Lib.ShowForms.xKey_ = Code.ToString();
            }
            fr = new Accounting.frmPerson() { xOpenState = Lib.frmBase.OpenState.Edit, xNature = 1 };
            fr.ShowDialog(); Lib.ShowForms.ReSet(); Navigator.RefreshTable(new string[] { "spCodeList" });
            after = bsDutyList.Find("xCode", ((fr as Accounting.frmPerson).LastCode));
            if (after != -1)
            {
              mslDatagrid1.Rows[after].Selected = true; cmxAccountNo.SelectedIndex = after;
            }
            break;
        }

        return true;
      }
      else if ((int)debitK == msg.WParam.ToInt32() && ModifierKeys == debitM) { ListTypeForFrmBase = -1; return true; }
      else if ((int)CreditK == msg.WParam.ToInt32() && ModifierKeys == CreditM) { ListTypeForFrmBase = 0; return true; }
      else if ((int)CodeK == msg.WParam.ToInt32() && ModifierKeys == CodeM) { ListTypeForFrmBase = 1; return true; }
      else if ((int)PaymentK == msg.WParam.ToInt32() && ModifierKeys == PaymentM) { ListTypeForFrmBase = 2; return true; }

      // Keys matched by none of the shortcuts fall to fixed codes: one runs the plus-key handler,
      // two step the navigator, one drops down the sort combo, two toggle remain and cycle view,
      // and anything else goes to the base class.
      switch (msg.WParam.ToInt32())
      {
        case 107: mslDatagrid1_AfterPlusKey(); return true;
        case 40: vshNavigator1.btnNext_Click(null, null); return true;
        case 38: vshNavigator1.btnPrevious_Click(null, null); return true;
        case 113:
          cmxBasedOn.DroppedDown = true; cmxBasedOn.Select();
          return true;
        case 37:
        case 39:
          Change(); return true;
        default: return base.ProcessCmdKey(ref msg, keyData);
      }
    }
    private IContainer components = null;
    private Components.vshDataGridView mslDatagrid1;
    private Label lblName;
    private Label label2;
    private TextBox tbAccountNo;
    private ComboBox cmxAccountNo;
    /// <summary>
    /// Passes -2 as the third type parameter.
    /// </summary>
    public frmDutyList(int Type_, int xOrder_)
      : this(Type_, xOrder_, -2)
    {

    }
    /// <summary>
    /// Static, so the last chosen code lives on after the dialog closes and is read back by later
    /// instances when they set the sort.
    /// </summary>
    public static int _Code = -1;
    /// <summary>
    /// Sort index remembered between instances; 1 starts on Column2.
    /// </summary>
    private static int TBasedOn = 1;
    /// <summary>
    /// Check states restored only when the dialog opens with its default "frmCodeList" tag.
    /// </summary>
    private static bool TDebitCheck = true;
    private static bool TCreditCheck = true;
    private static bool TCodeCheck = true;
    private BindingSource bsDutyList;
    private ContextMenuStrip cmEdit;
    private ToolStripMenuItem نمایشریزحسابToolStripMenuItem;
    private ToolStripMenuItem ویرایشحسابToolStripMenuItem;
    private Components.CheckBox chkRemain;
    private Components.CheckBox chkCycle;
    private Components.CheckBox chkDebit;
    private Components.CheckBox chkCredit;
    private Components.CheckBox chkCode;
    private System.Data.SqlClient.SqlDataAdapter sqldaDutyList;
    private System.Data.SqlClient.SqlConnection sqlConnection1;
    private Lib.vshNavigator vshNavigator1;
    private BindingNavigator bindingNavigator1;
    private vshComboBoxPro cmxBasedOn;
    /// <summary>
    /// Setting the value checks just the matching type box and sets Tag. filterfull is off while
    /// the three boxes change, so their events do not each re-filter, and one filter pass runs at
    /// the end. Any value other than -1, 0 or 1 sets PAYMENTLIST and clears all three boxes, giving
    /// " AND xType &lt;&gt; -1 AND xType &lt;&gt; 0 ANd xType &lt;&gt; 1".
    /// </summary>
    [DefaultValue(-2)]
    public int ListTypeForFrmBase
    {
      set
      {
        filterfull = false;
        chkDebit.Checked = value == -1;
        chkCredit.Checked = value == 0;
        chkCode.Checked = value == 1;
        Tag = ((value == -1 ? "DEBITLIST" : (value == 0 ? "CREDITLIST" : (value == 1 ? "CODELIST" : "PAYMENTLIST"))));
        filterfull = true;
        chkDebit_CheckedChanged(null, null);
      }
    }
    /// <summary>
    /// False until Load ends, so CheckedChanged events fired during setup do not filter too early.
    /// </summary>
    bool filterfull = false;
    private System.Data.SqlClient.SqlCommand sqlSelectCommand;
    private Accounting.Hesab.ShowRemain srCreditRemain;
    private Label lbCreditRemain;
    private Duty.Output.ds.dsBookDuty dsDutyList1;
    private MslDataGridViewPriceTextBoxColumn dgvtbcxDebitFlow;
    private MslDataGridViewPriceTextBoxColumn dgvtbcxCreditFlow;
    private vshDataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn column1DataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xOrderDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xPayDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xCommentDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xDebitDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xCreditDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xConditionDataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn column3DataGridViewTextBoxColumn;
    private vshDataGridViewTextBoxColumn xRegistrationDateDataGridViewTextBoxColumn;

    /// <summary>
    /// Registers the dataset with the base form's data list, then fills the stored procedure
    /// parameters that the later load uses.
    /// </summary>
    public frmDutyList(int Type_, int xOrder_, int Type)
    {
      InitializeComponent();
      Navigator = vshNavigator1;
      pdats.AddRange(new Lib.Datum.Organ[] { new Lib.Datum.Organ(dsDutyList1 ,"spDutyBook", sqldaDutyList, false, null,null) });
      Navigator.pdats = pdats;
      #region دیده برداری از وضعیت صفحه
      // An order of -1 resets both the order and the type parameter to -2.
      if (xOrder_ == -1)
      {
        xOrder_ = -2; Type = -2;
      }
      sqldaDutyList.SelectCommand.Parameters["@xType_"].Value = Type_.ToString();
      sqldaDutyList.SelectCommand.Parameters["@xOrder_"].Value = xOrder_.ToString();
      sqldaDutyList.SelectCommand.Parameters["@xType"].Value = Type.ToString();
      // Today's date is sent as the @xToday parameter.
      sqldaDutyList.SelectCommand.Parameters["@xToday"].Value = Lib.Util.xCurDate;
      #endregion
      #region ایجاد مانده حساب
      dsDutyList1.spDutyBook.xConditionColumn.DefaultValue = "0";
      // The remain label and amount are shown only when _CalcRemain is false.
      lbCreditRemain.Visible = srCreditRemain.Visible = !_CalcRemain;
      #endregion 
      // Reopens maximized if the last resize saved "1".
      if (Lib.Registery.UserRecord[Lib.Registery.UR.Res2] == "1")
      {
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
      }
    }
    /// <summary>
    /// Builds each modifier set from the row's flags; xCtrl="1" and xShift="1" give Control|Shift.
    /// Insert and edit keys are kept as strings and list keys as Keys values, matching how
    /// ProcessCmdKey compares them.
    /// </summary>
    private void frmPersonList_Load(object sender, EventArgs e)
    {
      Keys F;
      foreach (DataRow R in Lib.DataTier.ShortcutTable.Select("xAssemblyName  in ('NEW', 'EDIT') or xClass  in ('DEBITLIST', 'CREDITLIST', 'CODELIST', 'PAYMENTLIST')"))
      {
        F = Keys.None;
        F = (R["xCtrl"].ToString() == "1" ? Keys.Control : Keys.None);
        F |= (R["xAlt"].ToString() == "1" ? Keys.Alt : Keys.None);
        F |= (R["xShift"].ToString() == "1" ? Keys.Shift : Keys.None);
        switch (R["xAssemblyName"].ToString())
        {
          case "NEW": InsertKey = R["xKey"].ToString(); modifier1 = F; break;
          case "EDIT": EditKey = R["xKey"].ToString(); modifier2 = F; break;
        }
        switch (R["xClass"].ToString())
        {

          // The cast unboxes the xKey cell straight to Keys.
          case "DEBITLIST": debitK = (Keys)R["xKey"]; debitM = F; break;
          case "CREDITLIST": CreditK = (Keys)R["xKey"]; CreditM = F; break;
          case "CODELIST": CodeK = (Keys)R["xKey"]; CodeM = F; break;
          case "PAYMENTLIST": PaymentK = (Keys)R["xKey"]; PaymentM = F; break;
        }
      }
      chkCycle.Visible = _CalcRemain;
      #region قالب بندی
      // Key, order and status columns stay bound but are hidden; the rest get captions and widths.
      Lib.GUI.SetHidenColumn(xCodeDataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(column3DataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(column1DataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(xPayDataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(xOrderDataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(xConditionDataGridViewTextBoxColumn);
      Lib.GUI.SetHidenColumn(xRegistrationDateDataGridViewTextBoxColumn);
      Lib.GUI.SetCustomizeColumn(xNoDataGridViewTextBoxColumn, true, "شماره ", Lib.GUI.W150, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetCustomizeColumn(xPaperNoDataGridViewTextBoxColumn, true, "شماره قبض", Lib.GUI.W150, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetCustomizeColumn(xCommentDataGridViewTextBoxColumn, true, "شرح", Lib.GUI.W300, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetCustomizeColumn(xDebitDataGridViewTextBoxColumn, true, "مانده ", Lib.GUI.W150, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetCustomizeColumn(xCreditDataGridViewTextBoxColumn, true, " بستانکار ", Lib.GUI.W150, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetCustomizeColumn(xDateDataGridViewTextBoxColumn, true, "تاریخ", Lib.GUI.W150, Components.CMP.CellKeyPress.None);
      Lib.GUI.SetDataGridView(mslDatagrid1, true, SystemColors.Info, false);

      #endregion
      // A list tag checks just its own type box. The default "frmCodeList" tag restores the states
      // saved at the last close.
      switch (Tag.ToString())
      {
        case "CODELIST": chkDebit.Checked = chkCredit.Checked = false; chkCode.Checked = true; break;
        case "DEBITLIST": chkDebit.Checked = true; chkCredit.Checked = chkCode.Checked = false; break;
        case "CREDITLIST": chkDebit.Checked = chkCode.Checked = false; chkCredit.Checked = true; break;
        case "frmCodeList": chkCode.Checked = TCodeCheck; chkCredit.Checked = TCreditCheck; chkDebit.Checked = TDebitCheck; break;
      }
      // Turns filtering on and applies the type filter once, now that the check states are final.
      filterfull = true;
      chkDebit_CheckedChanged(sender, e);
      // Selecting the grid and then the text box leaves focus in the search box.
      mslDatagrid1.Select();
      tbAccountNo.Select();
      #region حافظه برای مرتب سازی
      // Setting the index raises SelectedIndexChanged, which sets the sort and reselects the
      // remembered code.
      cmxBasedOn.SelectedIndex = TBasedOn;
      // Moves IsRemain from false to true, opening in remain view.
      Change();
      #endregion
      Shortcuts = new List<Lib.frmShortcutDialog.ShortCut>()
      { new Lib.frmShortcutDialog.ShortCut("انتخاب بر اساس", "F2"),
        new Lib.frmShortcutDialog.ShortCut("ریز کردش حساب", "ADD(+)")
      };
      bsCodeList_PositionChanged(sender, e);
      // Appending raises TextChanged, so FilterOnLoading is applied as a search.
      tbAccountNo.Text += FilterOnLoading;
    }
    /// <summary>
    /// Index 0 searches and sorts by xCode, any other index by Column2. It then tries to put the
    /// cursor back on xCode_, or else on the static _Code.
    /// </summary>
    private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
    {
      ColumnBasedOn = cmxBasedOn.SelectedIndex == 0 ? "xCode" : "Column2";
      lblName.Text = cmxBasedOn.SelectedIndex == 0 ? "شماره حساب:" : "نام مشتری:";
      if (cmxBasedOn.SelectedIndex == 0) bsDutyList.Sort = "xCode";
      else bsDutyList.Sort = "Column2";
      if (xCode_ != 0)
      {
        int Temp = -1;
        Temp = bsDutyList.Find("xCode_", xCode_);
        // Only a match past the first row is selected.
        if (Temp > 0)
        {
          cmxAccountNo.SelectedIndex = Temp;
        }
      }
      else if (_Code != 0)
      {
        int Temp = -1;
        // A linear scan keeps the last row whose xCode_ text equals _Code.
        for (int i = 0; i < bsDutyList.Count; i++)
          if (_Code.ToString() == (bsDutyList[i] as DataRowView).Row["xCode_"].ToString())
            Temp = i;
        if (Temp > 0)
        {
          cmxAccountNo.SelectedIndex = Temp;
          int Index = mslDatagrid1.CurrentRow.Index;
        }
      }
      else
        vshNavigator1.Position = 0;
    }
    private void mslDatagrid1_DoubleClick(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// A non-blank text builds a like filter, for example "ab%" on Column2 gives "Column2 like
    /// '%ab[%]%' " plus FilterAddon. Text made only of quotes counts as blank and shows every row
    /// that the type boxes allow.
    /// </summary>
    private void tbAccountNo_TextChanged(object sender, EventArgs e)
    {
      if (tbAccountNo.Text.Replace("'", "") != "")
        bsDutyList.Filter = ColumnBasedOn + " like '%" + EscapeLike(tbAccountNo.Text).Replace("'", "''") + "%' " + FilterAddon;
      else
        bsDutyList.Filter = "1=1 " + FilterAddon;

      bsCodeList_PositionChanged(sender, e);
    }
    /// <summary>
    /// Brackets each like wildcard so it matches itself: "a*b" becomes "a[*]b". Quotes are doubled
    /// by the caller afterwards.
    /// </summary>
    private static string EscapeLike(string s)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      foreach (char c in s)
      {
        if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
        else sb.Append(c);
      }
      return sb.ToString();
    }
    /// <summary>
    /// Enter in the sort combo moves focus to the search box instead of closing. With no rows the
    /// dialog stays open, and otherwise the selected xCode_ goes into both the instance and the
    /// static field.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      if (cmxBasedOn.Focused)
      {
        tbAccountNo.Select();
        return;
      }
      if (dgvtbcxDebitFlow.DataGridView.Rows.Count == 0) return;
      xCode_ = (int)cmxAccountNo.SelectedValue;
      _Code = (int)cmxAccountNo.SelectedValue;
      DialogResult = DialogResult.OK;
      Close();
    }
    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;

    }
    private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return) tbAccountNo.Focus();
    }
    private void mslDatagrid1_AfterEditKey(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Typing on the grid or on a check box is redirected into the search box. SendKeys replays the
    /// character after focus moves, so the first keystroke is not lost; a character that SendKeys
    /// reads as syntax is put into the box directly.
    /// </summary>
    private void mslDatagrid1_KeyPress(object sender, KeyPressEventArgs e)
    {
      tbAccountNo.Select();
      if ("+^%~(){}[]".IndexOf(e.KeyChar) >= 0) tbAccountNo.SelectedText = e.KeyChar.ToString();
      else SendKeys.Send(e.KeyChar.ToString());
      e.Handled = true;
    }
    /// <summary>
    /// The page key is queued by SendKeys and only handled after focus reaches the grid, so the
    /// grid pages instead of the text box.
    /// </summary>
    private void tbAccountNo_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Next) { SendKeys.Send("{PGDN}"); mslDatagrid1.Select(); }
      if (e.KeyCode == Keys.Prior) { SendKeys.Send("{PGUP}"); mslDatagrid1.Select(); }
    }
    private void mslDatagrid1_AfterPlusKey()
    {
      if (mslDatagrid1.CurrentRow == null) return;
    }

    /// <summary>
    /// The context menu opens only for right clicks in a strip RowHeadersWidth wide at the grid's
    /// right edge; with width 716 and headers 40 that is X ≥ 676.
    /// </summary>
    private void mslDatagrid1_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == System.Windows.Forms.MouseButtons.Right && e.X >= mslDatagrid1.Width - mslDatagrid1.RowHeadersWidth)
        cmEdit.Show(mslDatagrid1, e.X, e.Y);
    }

    private void نمایشریزحسابToolStripMenuItem_Click(object sender, EventArgs e)
    {
      mslDatagrid1_AfterPlusKey();
    }
    private void ویرایشحسابToolStripMenuItem_Click(object sender, EventArgs e)
    {
      mslDatagrid1_AfterEditKey(sender, e);
    }

    /// <summary>
    /// Shared by the remain and cycle buttons; each click flips the view.
    /// </summary>
    private void chkRemain_Click(object sender, EventArgs e)
    {
      Change();
    }
    /// <summary>
    /// Keeps the two buttons opposite. The flow columns show only in cycle view, and only when
    /// _CalcRemain is true.
    /// </summary>
    private void Change()
    {
      IsRemain = !IsRemain;
      chkCycle.Checked = !IsRemain;
      chkRemain.Checked = IsRemain;
      dgvtbcxDebitFlow.Visible = dgvtbcxCreditFlow.Visible = (!IsRemain) && _CalcRemain;
    }
    /// <summary>
    /// Rebuilds FilterAddon from scratch, one clause per unchecked box; unchecking only credit
    /// gives " AND xType &lt;&gt; 0". It then re-runs the text filter so both parts apply together.
    /// </summary>
    private void chkDebit_CheckedChanged(object sender, EventArgs e)
    {
      if (!filterfull) return;
      FilterAddon = "";
      FilterAddon += !chkDebit.Checked ? " AND xType <> -1" : "";
      FilterAddon += !chkCredit.Checked ? " AND xType <> 0" : "";
      FilterAddon += !chkCode.Checked ? " ANd xType <> 1" : "";
      tbAccountNo_TextChanged(sender, e);
    }
    /// <summary>
    /// Re-applies the current filter after a column-header sort.
    /// </summary>
    private void mslDatagrid1_Sorted(object sender, EventArgs e)
    {
      tbAccountNo_TextChanged(sender, e);
    }
    /// <summary>
    /// Check states are saved only under the default tag. The current value, or -1 when it is null
    /// or DBNull, becomes _Code, and the sort index becomes TBasedOn.
    /// </summary>
    private void frmDutyList_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (Tag == "frmCodeList")
      {
        TCodeCheck = chkCode.Checked;
        TCreditCheck = chkCredit.Checked;
        TDebitCheck = chkDebit.Checked;
      }
      if ((cmxAccountNo.SelectedValue ?? DBNull.Value) != DBNull.Value)
        _Code = (int)cmxAccountNo.SelectedValue;
      else
        _Code = -1;
      TBasedOn = cmxBasedOn.SelectedIndex;
    }
    private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }
    private void vshNavigator1_OnViewReport(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Stores the maximized state in the user record; the constructor reads it back.
    /// </summary>
    private void frmCodeList_Resize(object sender, EventArgs e)
    {
      Lib.Registery.UserRecord[Lib.Registery.UR.Res2] = WindowState == FormWindowState.Maximized ? "1" : "0";
    }

    /// <summary>
    /// Runs only when _CalcRemain is false and rows exist. It reads the current xCode_ through the
    /// navigator and shows that code's remain amount.
    /// </summary>
    private void bsCodeList_PositionChanged(object sender, EventArgs e)
    {
      if (_CalcRemain) return;
      if (!(bsDutyList.Count > 0))
        return;

      int Type;
      Int32.TryParse((bsDutyList.Current as DataRowView).Row["xType"].ToString(), out Type);
      string xCode = Navigator["xCode_"].ToString();
      this.srCreditRemain.Number = (decimal)Accounting.DataTier.GetCodeRemainTable(xCode).xRemain;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Designer setup. The OK and cancel buttons come from the base dialog. Grid and check box key
    /// presses all go to mslDatagrid1_KeyPress, the check boxes' CheckedChanged all go to
    /// chkDebit_CheckedChanged, and Tag starts as "frmCodeList".
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDutyList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.mslDatagrid1 = new Components.vshDataGridView();
            this.bsDutyList = new System.Windows.Forms.BindingSource(this.components);
            this.dsDutyList1 = new Duty.Output.ds.dsBookDuty();
            this.cmEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمایشریزحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ویرایشحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.cmxAccountNo = new System.Windows.Forms.ComboBox();
            this.chkRemain = new Components.CheckBox();
            this.chkCycle = new Components.CheckBox();
            this.chkDebit = new Components.CheckBox();
            this.chkCredit = new Components.CheckBox();
            this.chkCode = new Components.CheckBox();
            this.sqldaDutyList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.cmxBasedOn = new Components.vshComboBoxPro(this.components);
            this.srCreditRemain = new Accounting.Hesab.ShowRemain();
            this.lbCreditRemain = new System.Windows.Forms.Label();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.dgvtbcxDebitFlow = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvtbcxCreditFlow = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xCodeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.column1DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPayDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCommentDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDebitDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCreditDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xConditionDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.column3DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xRegistrationDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDutyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDutyList1)).BeginInit();
            this.cmEdit.SuspendLayout();
            this.vshNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 480);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(94, 480);
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            this.mslDatagrid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.mslDatagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mslDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbcxDebitFlow,
            this.dgvtbcxCreditFlow,
            this.xCodeDataGridViewTextBoxColumn,
            this.column1DataGridViewTextBoxColumn,
            this.xOrderDataGridViewTextBoxColumn,
            this.xPayDataGridViewTextBoxColumn,
            this.xNoDataGridViewTextBoxColumn,
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xCommentDataGridViewTextBoxColumn,
            this.xDebitDataGridViewTextBoxColumn,
            this.xCreditDataGridViewTextBoxColumn,
            this.xConditionDataGridViewTextBoxColumn,
            this.column3DataGridViewTextBoxColumn,
            this.xRegistrationDateDataGridViewTextBoxColumn});
            this.mslDatagrid1.DataSource = this.bsDutyList;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Location = new System.Drawing.Point(12, 45);
            this.mslDatagrid1.MultiSelect = false;
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = null;
            this.mslDatagrid1.PerControl = null;
            this.mslDatagrid1.ReadOnly = true;
            this.mslDatagrid1.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mslDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mslDatagrid1.RowTemplate.Height = 26;
            this.mslDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mslDatagrid1.Size = new System.Drawing.Size(716, 396);
            this.mslDatagrid1.StandardTab = true;
            this.mslDatagrid1.TabIndex = 2;
            this.mslDatagrid1.TabStop = false;
            this.mslDatagrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mslDatagrid1_MouseDown);
            this.mslDatagrid1.Sorted += new System.EventHandler(this.mslDatagrid1_Sorted);
            this.mslDatagrid1.DoubleClick += new System.EventHandler(this.mslDatagrid1_DoubleClick);
            this.mslDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            // 
            // bsDutyList
            // 
            this.bsDutyList.DataMember = "spDutyBook";
            this.bsDutyList.DataSource = this.dsDutyList1;
            this.bsDutyList.PositionChanged += new System.EventHandler(this.bsCodeList_PositionChanged);
            // 
            // dsDutyList1
            // 
            this.dsDutyList1.DataSetName = "dsDutyList";
            this.dsDutyList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmEdit
            // 
            this.cmEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمایشریزحسابToolStripMenuItem,
            this.ویرایشحسابToolStripMenuItem});
            this.cmEdit.Name = "contextMenuStrip1";
            this.cmEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmEdit.Size = new System.Drawing.Size(154, 48);
            // 
            // نمایشریزحسابToolStripMenuItem
            // 
            this.نمایشریزحسابToolStripMenuItem.Name = "نمایشریزحسابToolStripMenuItem";
            this.نمایشریزحسابToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.نمایشریزحسابToolStripMenuItem.Text = "نمایش ریز حساب";
            this.نمایشریزحسابToolStripMenuItem.Click += new System.EventHandler(this.نمایشریزحسابToolStripMenuItem_Click);
            // 
            // ویرایشحسابToolStripMenuItem
            // 
            this.ویرایشحسابToolStripMenuItem.Name = "ویرایشحسابToolStripMenuItem";
            this.ویرایشحسابToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.ویرایشحسابToolStripMenuItem.Text = "ویرایش حساب";
            this.ویرایشحسابToolStripMenuItem.Click += new System.EventHandler(this.ویرایشحسابToolStripMenuItem_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Location = new System.Drawing.Point(614, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(126, 25);
            this.lblName.TabIndex = 1000005;
            this.lblName.Text = "شماره حساب:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(145, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 25);
            this.label2.TabIndex = 1000005;
            this.label2.Text = "بر اساس:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.Location = new System.Drawing.Point(234, 12);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Size = new System.Drawing.Size(397, 23);
            this.tbAccountNo.TabIndex = 1;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            this.tbAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAccountNo_KeyDown);
            // 
            // cmxAccountNo
            // 
            this.cmxAccountNo.DataSource = this.bsDutyList;
            this.cmxAccountNo.DisplayMember = "xCode";
            this.cmxAccountNo.FormattingEnabled = true;
            this.cmxAccountNo.Location = new System.Drawing.Point(304, 184);
            this.cmxAccountNo.Name = "cmxAccountNo";
            this.cmxAccountNo.Size = new System.Drawing.Size(121, 24);
            this.cmxAccountNo.TabIndex = 1000007;
            this.cmxAccountNo.TabStop = false;
            this.cmxAccountNo.ValueMember = "xCode_";
            // 
            // chkRemain
            // 
            this.chkRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemain.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRemain.Checked = true;
            this.chkRemain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRemain.Location = new System.Drawing.Point(666, 475);
            this.chkRemain.Name = "chkRemain";
            this.chkRemain.Size = new System.Drawing.Size(70, 34);
            this.chkRemain.TabIndex = 3;
            this.chkRemain.TabStop = false;
            this.chkRemain.Text = "مانده";
            this.chkRemain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRemain.UseVisualStyleBackColor = true;
            this.chkRemain.Click += new System.EventHandler(this.chkRemain_Click);
            this.chkRemain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            // 
            // chkCycle
            // 
            this.chkCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCycle.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCycle.Location = new System.Drawing.Point(593, 475);
            this.chkCycle.Name = "chkCycle";
            this.chkCycle.Size = new System.Drawing.Size(70, 34);
            this.chkCycle.TabIndex = 4;
            this.chkCycle.TabStop = false;
            this.chkCycle.Text = "گردش";
            this.chkCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCycle.UseVisualStyleBackColor = true;
            this.chkCycle.Click += new System.EventHandler(this.chkRemain_Click);
            this.chkCycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            // 
            // chkDebit
            // 
            this.chkDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDebit.Checked = true;
            this.chkDebit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDebit.Location = new System.Drawing.Point(507, 477);
            this.chkDebit.Name = "chkDebit";
            this.chkDebit.Size = new System.Drawing.Size(85, 28);
            this.chkDebit.TabIndex = 5;
            this.chkDebit.Text = "بدهکاران";
            this.chkDebit.UseVisualStyleBackColor = true;
            this.chkDebit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            this.chkDebit.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
            // 
            // chkCredit
            // 
            this.chkCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCredit.Checked = true;
            this.chkCredit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCredit.Location = new System.Drawing.Point(411, 477);
            this.chkCredit.Name = "chkCredit";
            this.chkCredit.Size = new System.Drawing.Size(96, 28);
            this.chkCredit.TabIndex = 6;
            this.chkCredit.Text = "بستانکاران";
            this.chkCredit.UseVisualStyleBackColor = true;
            this.chkCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            this.chkCredit.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
            // 
            // chkCode
            // 
            this.chkCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCode.Checked = true;
            this.chkCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCode.Location = new System.Drawing.Point(304, 477);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(107, 28);
            this.chkCode.TabIndex = 7;
            this.chkCode.Text = "سرفصل جزء";
            this.chkCode.UseVisualStyleBackColor = true;
            this.chkCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            this.chkCode.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
            // 
            // sqldaDutyList
            // 
            this.sqldaDutyList.SelectCommand = this.sqlSelectCommand;
            this.sqldaDutyList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spDutyBook", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("Column1", "Column1"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPay_", "xPay_"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("Column2", "Column2"),
                        new System.Data.Common.DataColumnMapping("xDebit", "xDebit"),
                        new System.Data.Common.DataColumnMapping("xCredit", "xCredit"),
                        new System.Data.Common.DataColumnMapping("xCondition", "xCondition"),
                        new System.Data.Common.DataColumnMapping("Column3", "Column3"),
                        new System.Data.Common.DataColumnMapping("xRegistrationDate", "xRegistrationDate")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spDutyBook";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xType_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xType", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.Char, 10)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // cmxBasedOn
            // 
            this.cmxBasedOn.AutoDropDown = false;
            this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBasedOn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBasedOn.FormattingEnabled = true;
            this.cmxBasedOn.IntegralHeight = false;
            this.cmxBasedOn.Items.AddRange(new object[] {
            "شماه حساب",
            "نام"});
            this.cmxBasedOn.Location = new System.Drawing.Point(12, 12);
            this.cmxBasedOn.Name = "cmxBasedOn";
            this.cmxBasedOn.ReadOnly = false;
            this.cmxBasedOn.Size = new System.Drawing.Size(135, 24);
            this.cmxBasedOn.TabIndex = 0;
            this.cmxBasedOn.TabStop = false;
            this.cmxBasedOn.WithEmptyRow = false;
            this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
            this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
            // 
            // srCreditRemain
            // 
            this.srCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.srCreditRemain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srCreditRemain.Location = new System.Drawing.Point(12, 443);
            this.srCreditRemain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.srCreditRemain.Name = "srCreditRemain";
            this.srCreditRemain.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.srCreditRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srCreditRemain.ShortForm = false;
            this.srCreditRemain.Size = new System.Drawing.Size(194, 29);
            this.srCreditRemain.TabIndex = 999999998;
            this.srCreditRemain.Visible = false;
            // 
            // lbCreditRemain
            // 
            this.lbCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCreditRemain.Location = new System.Drawing.Point(205, 445);
            this.lbCreditRemain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCreditRemain.Name = "lbCreditRemain";
            this.lbCreditRemain.Size = new System.Drawing.Size(87, 26);
            this.lbCreditRemain.TabIndex = 999999997;
            this.lbCreditRemain.Text = "مانده حساب:";
            this.lbCreditRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCreditRemain.Visible = false;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.Bindingsrc = this.bsDutyList;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.TextSignAndImages;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.Controls.Add(this.bindingNavigator1);
            this.vshNavigator1.ds = this.dsDutyList1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.mslDatagrid1;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(191, 240);
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = true;
            this.vshNavigator1.Size = new System.Drawing.Size(358, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.List;
            this.vshNavigator1.TabIndex = 1000008;
            this.vshNavigator1.TabStop = false;
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(102, 25);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // dgvtbcxDebitFlow
            // 
            this.dgvtbcxDebitFlow.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dgvtbcxDebitFlow.DataPropertyName = "xDebitFlow";
            this.dgvtbcxDebitFlow.HeaderText = "xDebitFlow";
            this.dgvtbcxDebitFlow.Name = "dgvtbcxDebitFlow";
            this.dgvtbcxDebitFlow.ReadOnly = true;
            this.dgvtbcxDebitFlow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxDebitFlow.Width = 73;
            // 
            // dgvtbcxCreditFlow
            // 
            this.dgvtbcxCreditFlow.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.dgvtbcxCreditFlow.DataPropertyName = "xCreditFlow";
            this.dgvtbcxCreditFlow.HeaderText = "xCreditFlow";
            this.dgvtbcxCreditFlow.Name = "dgvtbcxCreditFlow";
            this.dgvtbcxCreditFlow.ReadOnly = true;
            this.dgvtbcxCreditFlow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxCreditFlow.Width = 76;
            // 
            // xCodeDataGridViewTextBoxColumn
            // 
            this.xCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCodeDataGridViewTextBoxColumn.DataPropertyName = "xCode_";
            this.xCodeDataGridViewTextBoxColumn.HeaderText = "xCode_";
            this.xCodeDataGridViewTextBoxColumn.Name = "xCodeDataGridViewTextBoxColumn";
            this.xCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // column1DataGridViewTextBoxColumn
            // 
            this.column1DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.column1DataGridViewTextBoxColumn.DataPropertyName = "Column1";
            this.column1DataGridViewTextBoxColumn.HeaderText = "Column1";
            this.column1DataGridViewTextBoxColumn.Name = "column1DataGridViewTextBoxColumn";
            this.column1DataGridViewTextBoxColumn.ReadOnly = true;
            this.column1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderDataGridViewTextBoxColumn
            // 
            this.xOrderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderDataGridViewTextBoxColumn.DataPropertyName = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.HeaderText = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.Name = "xOrderDataGridViewTextBoxColumn";
            this.xOrderDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOrderDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPayDataGridViewTextBoxColumn
            // 
            this.xPayDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPayDataGridViewTextBoxColumn.DataPropertyName = "xPay_";
            this.xPayDataGridViewTextBoxColumn.HeaderText = "xPay_";
            this.xPayDataGridViewTextBoxColumn.Name = "xPayDataGridViewTextBoxColumn";
            this.xPayDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPayDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            this.xNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xNoDataGridViewTextBoxColumn.DataPropertyName = "xNo";
            this.xNoDataGridViewTextBoxColumn.HeaderText = "xNo";
            this.xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            this.xNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            this.xPaperNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPaperNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaperNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCommentDataGridViewTextBoxColumn
            // 
            this.xCommentDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCommentDataGridViewTextBoxColumn.DataPropertyName = "Column2";
            this.xCommentDataGridViewTextBoxColumn.HeaderText = "Column2";
            this.xCommentDataGridViewTextBoxColumn.Name = "xCommentDataGridViewTextBoxColumn";
            this.xCommentDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCommentDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCommentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDebitDataGridViewTextBoxColumn
            // 
            this.xDebitDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDebitDataGridViewTextBoxColumn.DataPropertyName = "xDebit";
            this.xDebitDataGridViewTextBoxColumn.HeaderText = "xDebit";
            this.xDebitDataGridViewTextBoxColumn.Name = "xDebitDataGridViewTextBoxColumn";
            this.xDebitDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDebitDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDebitDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCreditDataGridViewTextBoxColumn
            // 
            this.xCreditDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCreditDataGridViewTextBoxColumn.DataPropertyName = "xCredit";
            this.xCreditDataGridViewTextBoxColumn.HeaderText = "xCredit";
            this.xCreditDataGridViewTextBoxColumn.Name = "xCreditDataGridViewTextBoxColumn";
            this.xCreditDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCreditDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCreditDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xConditionDataGridViewTextBoxColumn
            // 
            this.xConditionDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xConditionDataGridViewTextBoxColumn.DataPropertyName = "xCondition";
            this.xConditionDataGridViewTextBoxColumn.HeaderText = "xCondition";
            this.xConditionDataGridViewTextBoxColumn.Name = "xConditionDataGridViewTextBoxColumn";
            this.xConditionDataGridViewTextBoxColumn.ReadOnly = true;
            this.xConditionDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xConditionDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // column3DataGridViewTextBoxColumn
            // 
            this.column3DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.column3DataGridViewTextBoxColumn.DataPropertyName = "Column3";
            this.column3DataGridViewTextBoxColumn.HeaderText = "Column3";
            this.column3DataGridViewTextBoxColumn.Name = "column3DataGridViewTextBoxColumn";
            this.column3DataGridViewTextBoxColumn.ReadOnly = true;
            this.column3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.column3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xRegistrationDateDataGridViewTextBoxColumn
            // 
            this.xRegistrationDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xRegistrationDateDataGridViewTextBoxColumn.DataPropertyName = "xRegistrationDate";
            this.xRegistrationDateDataGridViewTextBoxColumn.HeaderText = "xRegistrationDate";
            this.xRegistrationDateDataGridViewTextBoxColumn.Name = "xRegistrationDateDataGridViewTextBoxColumn";
            this.xRegistrationDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRegistrationDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xRegistrationDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // frmDutyList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(740, 514);
            this.Controls.Add(this.cmxBasedOn);
            this.Controls.Add(this.srCreditRemain);
            this.Controls.Add(this.lbCreditRemain);
            this.Controls.Add(this.mslDatagrid1);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.chkCredit);
            this.Controls.Add(this.chkDebit);
            this.Controls.Add(this.chkCycle);
            this.Controls.Add(this.chkRemain);
            this.Controls.Add(this.tbAccountNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmxAccountNo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.vshNavigator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = true;
            this.Name = "frmDutyList";
            this.ShowStatusBar = false;
            this.Tag = "frmCodeList";
            this.Text = "فهرست کدها";
            this.Load += new System.EventHandler(this.frmPersonList_Load);
            this.Resize += new System.EventHandler(this.frmCodeList_Resize);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.vshNavigator1, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cmxAccountNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbAccountNo, 0);
            this.Controls.SetChildIndex(this.chkRemain, 0);
            this.Controls.SetChildIndex(this.chkCycle, 0);
            this.Controls.SetChildIndex(this.chkDebit, 0);
            this.Controls.SetChildIndex(this.chkCredit, 0);
            this.Controls.SetChildIndex(this.chkCode, 0);
            this.Controls.SetChildIndex(this.mslDatagrid1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lbCreditRemain, 0);
            this.Controls.SetChildIndex(this.srCreditRemain, 0);
            this.Controls.SetChildIndex(this.cmxBasedOn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDutyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDutyList1)).EndInit();
            this.cmEdit.ResumeLayout(false);
            this.vshNavigator1.ResumeLayout(false);
            this.vshNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
