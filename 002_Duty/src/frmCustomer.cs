/*
 * Edits customer records one row at a time. The navigator's GetX callback asks the database for
 * the count, position and key of a tCustomer row, then fills spCustomer_Select with just that row,
 * which bsBranch binds to the text boxes and combo boxes. FillAction loads the city, marjae and
 * title lookup tables behind the combo boxes, and UpdateAction writes the bound row back.
 * AfterEditableChange switches the layout and read-only flags, and BeforeSave refuses a row that
 * has neither a name nor a mobile number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
    public partial class frmCustomer : Lib.frmBase
    {
        #region Designer
        private System.Windows.Forms.BindingSource bsBranch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.BindingSource bsCity;
        private Duty.def.ds.dsCustomer dsCustomer;
        private Duty.def.ds.dsCustomerTableAdapters.spCustomer_SelectTableAdapter spCustomer_SelectTableAdapter;
        private Duty.def.ds.dsCustomerTableAdapters.spCity_ComboTableAdapter spCity_ComboTableAdapter;
        private System.Windows.Forms.BindingSource bsMarjae;
        private Duty.def.ds.dsCustomerTableAdapters.spMarjae_ComboTableAdapter spMarjae_ComboTableAdapter;
        private System.Windows.Forms.Panel panel1;
        private Components.obneniaComboBoxPro xMarjae_ComboBox;
        private Components.obneniaComboBoxPro xCity_ComboBox;
        private Components.obneniaComboBoxPro xTitleComboBox;
        private System.Windows.Forms.TextBox xCrsNameTextBox;
        private System.Windows.Forms.TextBox xCrsAddressTextBox;
        private System.Windows.Forms.TextBox xCrsMobileTextBox;
        private System.Windows.Forms.TextBox xCrsTelTextBox;
        private System.Windows.Forms.TextBox xNationalCodeTextBox;
        private System.Windows.Forms.TextBox xPostalCodeTextBox;
        private Duty.def.ds.dsCustomerTableAdapters.TableAdapterManager tableAdapterManager;
        #endregion
        private System.Windows.Forms.BindingSource bsTitle;
        private Duty.def.ds.dsCustomerTableAdapters._DefineTitle_ComboTableAdapter _DefineTitle_ComboTableAdapter;
        private System.Windows.Forms.BindingSource bsSearchTitle;
        private System.Windows.Forms.Label xTitleLabel;
        private System.Windows.Forms.Label xCrsNameLabel;
        private System.Windows.Forms.Label xCrsAddressLabel;
        private System.Windows.Forms.Label xCrsMobileLabel;
        private System.Windows.Forms.Label xCrsTelLabel;
        private System.Windows.Forms.Label xNationalCodeLabel;
        private System.Windows.Forms.Label xCity_Label;
        private System.Windows.Forms.Label xPostalCodeLabel;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Label xMarjae_Label1;
        /// <summary>
        /// Passes an empty name, so opening for insert leaves the name box blank.
        /// </summary>
        public frmCustomer():this("")
        {
        }
        /// <summary>
        /// Read only in AfterEditableChange, where 0 together with an unsaved result keeps the edit
        /// layout.
        /// </summary>
        public int _State = -1;
        /// <summary>
        /// Customer key taken from Lib.ShowForms.xKey_ in SetPositionWithKey; -1 means no key was
        /// given.
        /// </summary>
        int _Customer = -1;
        string defPersonName = "";
        public frmCustomer(string PersonName)
        {
            InitializeComponent();
            // Must be set first, because the rest of the constructor and the GetX callback all go
            // through Navigator.
            Navigator = obneniaNavigator1;
            defPersonName = PersonName;
            Navigator.pdats = pdats;
            // When a default is supplied, new rows start with it as their xCrsName.
            if (DefaultKeyForInsert != null) dsCustomer.spCustomer_Select.xCrsNameColumn.DefaultValue = DefaultKeyForInsert;
            xTitleComboBox.DataSource = bsTitle;
            xTitleComboBox.DisplayMember = ("xTitle");
            xTitleComboBox.ValueMember = ("xTitle");
            // The bound editors in their top-to-bottom order on the panel, with tbAleki last.
            ControlArray = new List<Control>() {
                xTitleComboBox,
                xCrsNameTextBox,
                xNationalCodeTextBox,
                xMarjae_ComboBox,
                xCrsMobileTextBox,
                xCrsTelTextBox,
                xCity_ComboBox,
                xCrsAddressTextBox,
                xPostalCodeTextBox,
                tbAleki
            };
            // i is the move handed to GetfxCommand. The query must return at least one row with
            // xCount, xPos and x_, because Rows[0] is read without a check.
            Navigator.GetX = (i) =>
            {
                // With no current key, a key from SetPositionWithKey is used instead. For example,
                // Curx_ null and _Customer 42 gives restr "42".
                string restr = (Navigator.Curx_ ?? -1).ToString();
                if (int.Parse(restr) == -1 && _Customer > 0) restr = _Customer.ToString();
                string Sq = "Order by x_";
                Navigator.MaintblName = "tCustomer";
                string cmdStr = Navigator.GetfxCommand("", Sq, i, restr, "x_");
                Navigator.DurringFillPosition = true;
                System.Data.DataRow dr = Lib.DataTier.GetTableData(cmdStr, System.Data.CommandType.Text).Rows[0];
                Navigator.Count = int.Parse(dr["xCount"].ToString());
                Navigator.Position = int.Parse(dr["xPos"].ToString());
                Navigator.SetPositionLable();
                Navigator.SetEnablityButtons();
                // Count and position are already shown at this point, so a null key leaves the
                // dataset holding its earlier rows.
                if (dr["x_"] == System.DBNull.Value) return;
                Navigator.Curx_ = int.Parse(dr["x_"].ToString());
                // ClearBeforeFill is set in the designer, so this replaces the earlier row and
                // does not add to it.
                spCustomer_SelectTableAdapter.Fill(dsCustomer.spCustomer_Select, Navigator.Curx_);
            };
        }
        private void tCityBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
        }
        private void frmCommissionsMarjae_Load(object sender, EventArgs e)
        {
            // In insert mode a new row is started before the name is typed in, so defPersonName
            // lands in that new row.
            if (xOpenState == OpenState.Insert)
            {
                Navigator.btnInsert_Click(sender, e);
                xCrsNameTextBox.Text = defPersonName;
            }
            else if (xOpenState == OpenState.Edit)
            {
                Navigator.Editable = true;
            }
        }
        private void obneniaNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Pushes pending control values into the row so the check below sees them.
            Validate();
            bsBranch.EndEdit();
            // If the current row has an empty name and an empty mobile, the form moves to the
            // first row in the table with both empty, shows the alert and cancels the save.
            if ((Navigator["xCrsMobile"].ToString().Trim() + Navigator["xCrsName"].ToString().Trim())=="")
            {
                int k = dsCustomer.spCustomer_Select.ToList().IndexOf(
                    dsCustomer.spCustomer_Select.First(x => x["xCrsMobile"].ToString().Trim() + x["xCrsName"].ToString().Trim() == "")
                );
                Navigator.Position = k;
                Lib.MsgLib.Alarm("نام یا شماره همراه مشتری باید حتما مقدار داشته باشد.");
                e.Cancel = true;
            }
            // Cleared on every save attempt, including cancelled ones, so later inserts no longer
            // get the default name.
            DefaultKeyForInsert = null;
        }
        public override bool FillAction()
        {
            var c1 = spCustomer_SelectTableAdapter.Connection;
            var c2 = spCity_ComboTableAdapter.Connection;
            // Chained assignment: c3 is the connection string itself, which is then copied to the
            // other two adapters' connections so all four use it.
            var c3 = _DefineTitle_ComboTableAdapter.Connection.ConnectionString = spMarjae_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            c2.ConnectionString = c3;
            c1.ConnectionString = c3;
            spCity_ComboTableAdapter.Fill(dsCustomer.spCity_Combo, 0);
            spMarjae_ComboTableAdapter.Fill(dsCustomer.spMarjae_Combo);
            _DefineTitle_ComboTableAdapter.Fill(this.dsCustomer._DefineTitle_Combo, 0, 0);
            return true;
        }
        public override bool UpdateAction()
        {
            // Commits any open edit first, and reports success whatever the adapter does.
            bsBranch.EndEdit();
            spCustomer_SelectTableAdapter.Update(dsCustomer.spCustomer_Select);
            return true;
        }
        private void dgvRequest_OnKeyEnterPressOnLastRow(object sender, KeyPressEventArgs e)
        {
        }
        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // The two row heights are read by TableLayoutPanel according to each row's SizeType,
            // which the designer sets to Percent for row 0 and AutoSize for row 1.
            if (Navigator.Editable || (_State == 0 && Navigator.SaveStatus == Lib.obneniaNavigator.SaveResult.NotSaved))
            {
                tableLayoutPanel1.RowStyles[0].Height = 0;
                tableLayoutPanel1.RowStyles[1].Height = 100;
            }
            else
            {
                tableLayoutPanel1.RowStyles[0].Height = 100;
                tableLayoutPanel1.RowStyles[1].Height = 0;
            }
            // All nine bound editors share one flag; tbAleki stays writable so it can still take
            // focus.
            xTitleComboBox.ReadOnly = xCrsNameTextBox.ReadOnly = xNationalCodeTextBox.ReadOnly = xMarjae_ComboBox.ReadOnly = xCrsMobileTextBox.ReadOnly = xCrsTelTextBox.ReadOnly = xCity_ComboBox.ReadOnly = xCrsAddressTextBox.ReadOnly = xPostalCodeTextBox.ReadOnly = !Navigator.Editable;
        }

        /// <summary>
        /// Opens the title form modally, reloads the title table, then selects the xTitle of the
        /// row with the largest x_. Editable is checked again because the dialog may have changed
        /// it.
        /// </summary>
        private void xTitleComboBox_OnF3(object sender, EventArgs e)
        {
            if (!Navigator.Editable) return;
            Accounting.frmPersonPreTitle f = new Accounting.frmPersonPreTitle();
            f.ShowDialog();
            Navigator.RefreshTable("_DefineTitle_Combo");
            if (!Navigator.Editable) return;
            string selValue = "";
            if (dsCustomer._DefineTitle_Combo.Count > 0)
            {
                // DataTable.Select with Max(x_) returns the rows whose x_ equals the column
                // maximum.
                selValue = dsCustomer._DefineTitle_Combo.Select("x_ = Max(x_)")[0]["xTitle"].ToString();
                xTitleComboBox.SelectedValue = selValue;
            }
        }

        /// <summary>
        /// Opens the city form with _State 1 and passes the combo's current text as the default
        /// name for a new city. Afterwards it reloads the city list and selects the largest x_.
        /// </summary>
        private void xCity_ComboBox_OnF3(object sender, EventArgs e)
        {
            if (!Navigator.Editable) return;
            Accounting.frmCity f = new Accounting.frmCity();
            f._State = 1;
            f.DefaultKeyForInsert = new
                Lib.GenericTypes.DefaultInsert<System.Data.DataColumn, object>(
                    dsCustomer.spCity_Combo.xCity_NameColumn, xCity_ComboBox.Text);
            f.ShowDialog();
            Navigator.RefreshTable("spCity_Combo");
            if (!Navigator.Editable) return;
            string selValue = "";
            if (dsCustomer.spCity_Combo.Count > 0)
            {
                selValue = dsCustomer.spCity_Combo.Select("x_ = Max(x_)")[0]["x_"].ToString();
                xCity_ComboBox.SelectedValue = selValue;
            }
        }

        /// <summary>
        /// Uses the shared key only once and then resets it, so a later form does not pick it up.
        /// int.Parse throws if the key is not numeric.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            if (Lib.ShowForms.xKey_ != "")
            {
                _Customer = int.Parse(Lib.ShowForms.xKey_);
                Lib.ShowForms.xKey_ = "";
            }
            int r = 0;
            // With no key the open state, cast to int, becomes the move passed to GetX; with a key
            // the move is 0.
            if (_Customer < 0)
                r = (int)xOpenState;
            if (Navigator.GetX != null) Navigator.GetX(r);
        }

        /// <summary>
        /// A 10-pixel box at x 718, past the panel's 712-pixel width, with the panel's highest
        /// TabIndex (33). Tabbing into it while editing validates the form and leaves edit mode.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable) return;
            Validate();
            var c = new System.ComponentModel.CancelEventArgs();
            if (c.Cancel) return;
            Navigator.Editable = false;
        }
    }
}
