/*
 * A right-to-left user control that shows a chosen set of orders as text and lets the user change
 * the set through a frmSelectOrders dialog. The selection is kept as a semicolon-separated string
 * of keys in selectedOrders. Setting xOrders matches those keys against rows of the host-supplied
 * dsSelectedOrders1 table and writes each match's xFactorInfo into tbCodeText. The dialog opens
 * from the button, the plus keys, Enter on an empty box, or on entering the control with nothing
 * selected. When the control loads, it subscribes to its parent form's Load and BeforeFillData
 * events and expects the parent to be a frmBase.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Accounting;
using static Accounting.Hesab;
using Components;
using Lib;
using static Lib.Registery;
using ProductPro.Output;
using ProductPro.Output.ds;

namespace ProductPro
{
    [DefaultEvent("SelectedIndexChange")]
    public partial class SelectOrders : UserControl
    {
        #region Definitions

        private Button btnShowList;
        private TableLayoutPanel tableLayoutPanel1;
        public RichTextBox tbCodeText;
        private dsProductDetailsInventory dsSelectDepot1;
        private BindingSource bsDepot;
        private Accounting.Hesab.ds.dsSelectDepotTableAdapters.spDepot_ComboTableAdapter spDepot_ComboTableAdapter;
        private Output.ds.dsProductDetailsInventoryTableAdapters.spFactorListNotRegedInProductTableAdapter spFactorListNotRegedInProductTableAdapter;

        bool xWithNull = false;
        /// <summary>
        /// Copied onto the dialog each time btnShowList_Click opens it.
        /// </summary>
        public int xPrdFactorType { get; set; }


        [DefaultValue(false)]
        public bool WithNull
        {
            get { return xWithNull; }
            set { xWithNull = value; }
        }

        /// <summary>
        /// Empty means no orders are selected; otherwise keys joined by ';', such as "12;15".
        /// </summary>
        string selectedOrders = "";


        [Bindable(true)]
        public string xOrders
        {
            get
            {
                // An empty selection is reported as "-2", not as an empty string, and the dialog
                // receives this value when it opens.
                if (selectedOrders == "") return "-2";
                return selectedOrders + "";
            }
            set
            {
                // The setter does nothing in design mode or before the host assigns
                // dsSelectedOrders1, so the selection is not stored in those cases.
                if (DesignMode) return;
                if (dsSelectedOrders1 == null) return;
                if (!DesignMode && !dsSelectedOrders1.spFactorListNotRegedInProduct.Any()) RefreshSelectCode();

                // The text box is only rewritten when the value actually changes, so assigning
                // "3;7" again while "3;7" is stored leaves tbCodeText as it is.
                bool refreshCode = selectedOrders != value;
                selectedOrders = value;

                if (refreshCode)
                {
                    tbCodeText.Text = xCodeWithText;
                }
            }
        }
        /// <summary>
        /// For each table row, it compares the row key with the parts of selectedOrders split on
        /// ';'. The key is x_ when the user setting SeparateFactorNumbering is "1" and xFactor_
        /// otherwise. Matches come out in table order, not selection order: with selection "5;9"
        /// and rows keyed 9 then 5, row 9's text comes first.
        /// </summary>
        public string xCodeWithText
        {
            get
            {
                return string.Join(" \r\n", dsSelectedOrders1.spFactorListNotRegedInProduct.Where(x => selectedOrders.Split(';').Contains
                    (UserRecord[UR.SeparateFactorNumbering] == "1" ? x.x_.ToString() : x.xFactor_.ToString()))
                    .Select(z => z.xFactorInfo));
            }
        }
        /// <summary>
        /// Uses the same filter as xCodeWithText but joins the text with the Arabic comma to give a
        /// single line, and returns "" in design mode.
        /// </summary>
        public string xCodesText
        {
            get
            {
                if (DesignMode) return "";
                return string.Join("،",
                         dsSelectedOrders1.spFactorListNotRegedInProduct.Where(x => selectedOrders.Split(';').Contains
                             (UserRecord[UR.SeparateFactorNumbering] == "1" ? x.x_.ToString() : x.xFactor_.ToString()))
                             .Select(x => x.xFactorInfo));
            }
        }

        #endregion

        public SelectOrders()
        {

            InitializeComponent();

            if (DesignMode)
            {
            }
        }

        private void ParentForm_Load(object sender, EventArgs e)
        {

            if (DesignMode)
            {
            }
        }

        /// <summary>
        /// It tests msg.WParam, the raw key code, instead of keyData, so modifiers don't change the
        /// result. The numpad plus or the plus/equals key opens the dialog and is consumed unless
        /// ReadOnly is set.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.Add:
                case (int)Keys.Oemplus:
                    if (!ReadOnly)
                    {
                        btnShowList_Click(null, null);
                        return true;
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Enter on an empty box opens the dialog, then Enter is raised as this control's KeyDown
        /// so the host can react to it. Backspace clears the selection through the xOrders setter.
        /// </summary>
        private void tbCodeText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tbCodeText.Text == "") btnShowList_Click(sender, e);
                OnKeyDown(e);
            }
            if (e.KeyCode == Keys.Back) xOrders = "";




        }


        private void SelectCodeNew_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // Each handler is removed before it is added, so a repeated Load leaves a single
            // subscription.
            ParentForm.Load -= ParentForm_Load;
            ParentForm.Load += ParentForm_Load;
            (ParentForm as frmBase).BeforeFillData -= SelectOrders_BeforeFillData;
            (ParentForm as frmBase).BeforeFillData += SelectOrders_BeforeFillData;
        }

        void SelectOrders_BeforeFillData(object sender, EventArgs e)
        {
            RefreshSelectCode();
        }


        #region Properties




        [DefaultValue(false)]
        public bool ShowDialogOnEnter
        {
            get
            {
                return hasDialogOnEnter;
            }
            set
            {
                hasDialogOnEnter = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(frmCodeListBase.WhichList.Default)]
        public frmCodeListBase.WhichList _WhichList
        {
            get
            {
                return whichList;
            }
            set
            {
                whichList = value;
            }
        }
        private bool hasDialogOnEnter = false;
        public frmCodeListBase.WhichList whichList = frmCodeListBase.WhichList.Default;

        [Browsable(true)]
        [Category("extra")]
        public event EventHandler SelectedIndexChange;

        #endregion








        /// <summary>
        /// Entering an editable control with nothing selected opens the dialog at once.
        /// </summary>
        private void SelectCodeNew_Enter(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            if (selectedOrders == "") btnShowList_Click(sender, e);
        }

        private bool frmCodeListIsLoading = false;

        private void SelectCode_Leave(object sender, EventArgs e)
        {
            Form frm = Application.OpenForms.Cast<Form>().Last<Form>();

            if (frmCodeListIsLoading)
            {
            }
        }


        /// <summary>
        /// Assigned by the host and shared with the dialog. Every text lookup reads its
        /// spFactorListNotRegedInProduct table.
        /// </summary>
        public dsProductDetailsInventory dsSelectedOrders1 { get; set; }


        /// <summary>
        /// Public, and ProcessCmdKey calls it with null arguments. Cancel leaves the selection
        /// unchanged. Any other result stores the dialog's xSelectedOrders through the setter,
        /// which refreshes the text, and then focus returns to the text box.
        /// </summary>
        public void btnShowList_Click(object sender, EventArgs e)
        {
            frmSelectOrders frm = new frmSelectOrders(xOrders, this.dsSelectedOrders1);
            frm.xPrdFactorType = this.xPrdFactorType;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {

            }
            else
            {
                RefreshSelectCode();
                xOrders = frm.xSelectedOrders;
                tbCodeText.Focus();
            }
        }


        private void cmxUnique_KeyDown(object sender, KeyEventArgs e)
        {
            // BackClicked stays true while Enter follows Backspace, and any other key resets it.
            if (e.KeyCode == Keys.Back || (BackClicked && e.KeyCode == Keys.Return))
                BackClicked = true;
            else
                BackClicked = false;

            OnKeyDown(e);
        }
        bool BackClicked = false;

        bool IsFillData = false;

        public void RefreshSelectCode()
        {
        }



        void cmxUnique_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        void cmxCode_OnEnterPress(object sender, System.ComponentModel.CancelEventArgs e)
        {



            if (tbCodeText.Disposing) return;
            // bsDepot is bound to the control's own dsSelectDepot1 table, not to
            // dsSelectedOrders1.
            if (bsDepot.Count == 0) return;
            if (ModifierKeys == Keys.Shift)
            {
            }
        }



        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        bool readOnly = false;
        /// <summary>
        /// Setting it disables the button, and ProcessCmdKey and the Enter handler check it before
        /// they open the dialog.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;

                btnShowList.Enabled = !value;

            }
        }
    }
}
