/*
 * Opens the tax-payers send form the way the main window's menu does and checks each of its jobs:
 * code lists, listing, editing codes, ticking, saving, sending, inquiry, the log, settings and the
 * dialogs it opens. The constructor resets the database before each test, so every test starts
 * from the same three invoices. The tests reach the form's private controls and handlers by name
 * through Priv, and watch for modal windows with Modal.While. Show reloads spTaxSend_Select, and
 * Row turns an invoice number into its index there. Tests call Nav.btnEdit_Click before ticking or
 * typing, and call it again after a send before reloading the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using global::TaxPayers;
using Xunit;

namespace Tests.TaxPayers
{
    /// <summary>frmSendFactorInTaxPayers as the main program's menu opens it, one test per job (inventory §1.3, T1-T13).</summary>
    [Collection("TaxPayers")]
    public class SendFactorTests : IClassFixture<TaxPayersDb>, IDisposable
    {
        readonly MainProgram.frmMain main;
        readonly frmSendFactorInTaxPayers f;

        public SendFactorTests()
        {
            // The reset must come before the main window opens, because the form loads its code
            // lists and rows when it opens.
            TaxPayersDb.Reset();
            main = new MainProgram.frmMain();
            main.Show();
            // The two captions are the menu path. OpenByMenu returns the form it opened, and the
            // cast fails if the menu leads to another form.
            f = (frmSendFactorInTaxPayers)main.OpenByMenu("سامانه مودیان", "ارسال صورتحساب‌ها به سامانه مودیان");
        }
        /// <summary>
        /// The child form is disposed before the main window that opened it.
        /// </summary>
        public void Dispose() { f.Dispose(); main.Dispose(); }

        /// <summary>
        /// Reads a private field of the form by its name. All the helpers below go through it.
        /// </summary>
        T Ctl<T>(string name) => Priv.Get<T>(f, name);
        dsTaxSend Ds => Ctl<dsTaxSend>("dsTaxSend1");
        DataGridView Grid => Ctl<DataGridView>("dgvRequest");
        Lib.vshNavigator Nav => Ctl<Lib.vshNavigator>("vshNavigator1");
        void Click(string button) => Ctl<Button>(button).PerformClick();
        /// <summary>
        /// Checking a radio button only picks the list. The btnShow click is what refills
        /// spTaxSend_Select.
        /// </summary>
        void Show(string radio) { Ctl<RadioButton>(radio).Checked = true; Click("btnShow"); }
        /// <summary>
        /// Gives the row's index in spTaxSend_Select, or -1 if no row has that xNo. Tests use it as
        /// the grid row index, which holds while the grid shows the table in its own order.
        /// </summary>
        int Row(int xNo) => Ds.spTaxSend_Select.ToList().FindIndex(r => r.xNo == xNo);

        /// <summary>Types a code into a cell of a row and leaves the cell for a read-only one; tells whether a message box was shown.</summary>
        bool TypeCode(int row, string column, string text)
        {
            var g = Grid;
            // A cell is only edited while it is current, so the cell is made current first.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            // Marks the cell dirty so that leaving it commits and validates the typed text, as if
            // a user had typed it.
            g.NotifyCurrentCellDirty(true);
            // Moving to the read-only xNo cell runs the code cell's validation. Modal.While closes
            // any message box that appears and returns it. An InvalidOperationException from the
            // move is swallowed, so whether a box appeared is the only result.
            var box = Modal.While(Modal.IsMessageBox, () => { try { g.CurrentCell = g.Rows[row].Cells["xNo"]; } catch (InvalidOperationException) { } }, m => m.Close());
            return box != null;
        }

        /// <summary>Sends a window message to a control as the system would (its WndProc).</summary>
        static void Send(Control c, int msg, IntPtr wParam, IntPtr lParam) => Priv.Call(c, "WndProc", Message.Create(c.Handle, msg, wParam, lParam));
        /// <summary>A key pressed in a control: its own key processing first, then the control.</summary>
        static void Key(Control c, Keys k)
        {
            // The control's PreProcessMessage gets the key first. Only when it does not consume
            // the key is WM_KEYDOWN delivered to WndProc, as the message loop would do.
            var m = Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero);   // WM_KEYDOWN
            if (!c.PreProcessMessage(ref m)) Send(c, 0x100, (IntPtr)k, IntPtr.Zero);
        }

        void Tick(params int[] xNos)
        {
            // Sets the tick cell of each given invoice. Each number must be listed, or Row gives
            // -1 and the indexer throws.
            foreach (var n in xNos) Grid.Rows[Row(n)].Cells["xIsSelected"].Value = true;
            // EndEdit commits the pending change of the current row to its data row, so the send
            // sees every tick.
            Ctl<BindingSource>("bsLetterBook").EndEdit();
        }

        [Fact] // T1
        public void CodeListsAreLoadedWhenTheFormOpens()
        {
            // The reset database holds three invoice types (1 to 3), seven patterns and three
            // settlement methods. Subject code 4 has its own title.
            Assert.Equal(new[] { 1, 2, 3 }, Ds.tInty.Select(r => r.xIntValue));
            Assert.Equal(7, Ds.tInp.Count);
            Assert.Equal(3, Ds.tSetm.Count);
            Assert.Equal("برگشت از فروش", Ds.tIns.Single(r => r.xIntValue == 4).xTitle);
        }

        [Fact] // T2
        public void UnsentInvoicesOfTheDateRangeAreListedWithHeaderAndLines()
        {
            // tbDate2 is the end of the date range. The same date is expected to end up in
            // Lib.Util.xUserEndDate.
            Ctl<Components.vshDateTextbox>("tbDate2").Date = "1403/01/06";
            Show("rbNotRegedFactor");
            var rows = Ds.spTaxSend_Select.ToList();
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.xNo));
            Assert.Equal("1 نوع اول (با مشخصات خریدار)", rows[0].xIntyName);
            Assert.Equal("2 نوع دوم (بدون مشخصات خریدار)", rows[1].xIntyName);
            // Settlement 3 splits invoice 1 into 1000000 cash and 419000 credit. Together they
            // make 1419000, the header's xTbill.
            Assert.Equal(3, rows[0].xSetm); // part cash, part credit
            Assert.Equal(1000000m, rows[0].xCap);
            Assert.Equal(419000m, rows[0].xInsp);
            Assert.Contains("\"xTbill\":1419000", rows[0].xDataHeader);
            Assert.Contains("2710000138624", rows[0].xDataBody);
            Assert.Equal("1403/01/06", Lib.Util.xUserEndDate);
        }

        [Fact] // T3
        public void MovingToAnInvoiceShowsItsHeaderAndLines()
        {
            Show("rbNotRegedFactor");
            // Setting the navigator position reloads the header and line tables for that invoice
            // alone: one header, with two lines for invoice 1 and one for invoice 2.
            Nav.Position = Row(1);
            Assert.Equal(1419000m, Ds.spFactor4TaxPayerJS.Single().xTbill);
            Assert.Equal(new[] { 1, 2 }, Ds.spFactorBody4TaxPayerJS.Rows.Cast<DataRow>().Select(r => (int)r["xRow"]));
            Nav.Position = Row(2);
            Assert.Equal(330000m, Ds.spFactor4TaxPayerJS.Single().xTbill);
            Assert.Equal(1, Ds.spFactorBody4TaxPayerJS.Count);
        }

        [Fact] // T3, T8: before the settings are saved once (a new company), a click on a row's text takes the sandbox
        public void ACellClickedBeforeTheSettingsAreSavedTakesTheSandbox()
        {
            Show("rbShowAllState");
            var g = Grid;
            var r = g.GetCellDisplayRectangle(g.Columns["xDate"].Index, 1, false);
            // lParam packs the click point with y in the high word and x in the low word. Here
            // that is the vertical middle of row 1's xDate cell, 8 pixels in from its left edge.
            var at = (IntPtr)((r.Top + r.Height / 2) << 16 | (r.Left + 8));
            // wParam 1 marks the left button as down.
            Send(g, 0x201, (IntPtr)1, at);   // WM_LBUTTONDOWN
            Send(g, 0x202, IntPtr.Zero, at); // WM_LBUTTONUP
            Assert.Equal(1, Nav.Position);
            // With no saved settings, the environment list stays at index 0 and the client's URL
            // is the sandbox.
            Assert.Equal(0, Ctl<ComboBox>("cmbEnvironment").SelectedIndex);
            Assert.Equal("https://sandboxrc.tax.gov.ir", Ctl<TaxNet.Main>("taxNet").xUrl);
        }

        [Fact] // T4, by keyboard: the code cells are walked without opening them; a typed code shows as "code title"
        public void CodeCellsAreWalkedByKeysAndATypedCodeShowsWithItsTitle()
        {
            Show("rbShowAllState");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            var g = Grid;
            g.Focus();
            // Starting on xIntyName, two Right presses must land on xSetmName without putting any
            // cell into edit mode.
            g.CurrentCell = g.Rows[0].Cells["xIntyName"];
            Key(g, Keys.Right);
            Key(g, Keys.Right);
            Assert.Equal("xSetmName", g.CurrentCell.OwningColumn.Name);
            Assert.False(g.IsCurrentCellInEditMode);
            // A typed character starts the edit with that character. Enter, sent through the
            // editing control, then commits it.
            Send(g, 0x102, (IntPtr)'1', IntPtr.Zero);   // WM_CHAR
            Key(g.EditingControl, Keys.Enter);
            Assert.False(g.IsCurrentCellInEditMode);
            Assert.Equal(1, Ds.spTaxSend_Select[0].xSetm);
            // The cell shows the stored code followed by its title.
            Assert.Equal("1 نقدی", g.Rows[0].Cells["xSetmName"].FormattedValue);
        }

        [Fact] // T4
        public void TypeAndSubjectAreSetByCodeOrLookupAndAnUnknownCodeIsRefused()
        {
            Show("rbShowAllState");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            // TypeCode returns false when no message box appeared, so type 2 was accepted and
            // stored.
            Assert.False(TypeCode(0, "xIntyName", "2"));
            Assert.Equal(2, Ds.spTaxSend_Select[0].xInty);
            // Subject code 9 is unknown: a box appears and xIns stays null.
            Assert.True(TypeCode(0, "xInsNameDGVTBC", "9"));
            Assert.True(Ds.spTaxSend_Select[0].IsNull("xIns"));
            var g = Grid;
            // The refused text is still in the cell, so the edit is cancelled before moving on.
            g.CancelEdit();

            g.CurrentCell = g.Rows[1].Cells["xInsNameDGVTBC"];   // an empty cell, then +
            g.BeginEdit(true);
            bool boxShown = false;
            // The + key handler is called directly while the cell is empty and in edit mode. It
            // opens the lookup, where the row with xIntValue 4 is chosen. Any message box is noted
            // and left for the assertion.
            var dialog = Modal.While(k => k is Lib.frmDialog || Modal.IsMessageBox(k), () => Priv.Call(f, "DgvRequest_OnKeyPlusPress", g, new KeyPressEventArgs('+')), k =>
            {
                if (Modal.IsMessageBox(k)) { boxShown = true; return; }
                var d = (Lib.frmDialog)k;
                d.Grid.CurrentCell = d.Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["xIntValue"].Value.ToString() == "4").Cells[0];
                d.Choose();
            });
            Assert.False(boxShown);
            Assert.Equal("موضوع", dialog.Text);
            Assert.Equal(4, Ds.spTaxSend_Select[1].xIns);
        }

        [Fact] // T4, by keyboard: Enter in an empty code cell ends the edit, and its validation opens the lookup
        public void EnterInAnEmptyCodeCellOpensItsLookup()
        {
            Show("rbShowAllState");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            var g = Grid;
            g.CurrentCell = g.Rows[0].Cells["xInpName"];
            g.BeginEdit(true);
            g.EditingControl.Text = "";
            // The Enter key goes through the editing control's PreProcessMessage. That ends the
            // edit, and the validation of the empty text opens the pattern lookup.
            var key = Message.Create(g.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);   // WM_KEYDOWN
            var dialog = Modal.While(k => k is Lib.frmDialog, () => g.EditingControl.PreProcessMessage(ref key), k =>
            {
                var d = (Lib.frmDialog)k;
                d.Grid.CurrentCell = d.Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["xIntValue"].Value.ToString() == "3").Cells[0];
                d.Choose();
            });
            // dialog is null when no lookup opened, so the text check fails instead of throwing.
            Assert.Equal("الگو صورتحساب", dialog?.Text);
            Assert.Equal(3, Ds.spTaxSend_Select[0].xInp);
            Assert.Equal("3 طلا، جواهر و پلاتین", g.Rows[0].Cells["xInpName"].FormattedValue);
        }

        [Fact] // T5
        public void TheMenuTicksAndClearsAllRows()
        {
            Show("rbNotRegedFactor");
            var open = new System.ComponentModel.CancelEventArgs();
            // The context menu handler is called with its own CancelEventArgs. Cancel tells
            // whether the menu would open.
            Priv.Call(f, "cmnMenuReg_Opening", null, open);
            Assert.True(open.Cancel); // not while the list is only shown
            Nav.btnEdit_Click(null, EventArgs.Empty);
            // Once editing, one item ticks every row's xSelectForSendWeb and the other clears them
            // all.
            Ctl<ToolStripMenuItem>("انتخابهمهToolStripMenuItem").PerformClick();
            Assert.All(Ds.spTaxSend_Select, r => Assert.True(r.xSelectForSendWeb));
            Ctl<ToolStripMenuItem>("ردهمهToolStripMenuItem").PerformClick();
            Assert.All(Ds.spTaxSend_Select, r => Assert.False(r.xSelectForSendWeb));
        }

        [Fact] // T6
        public void ChoicesAreSaved()
        {
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            // Row(2) is looked up on each call rather than once, in case a row's position changes.
            TypeCode(Row(2), "xIntyName", "3");
            Assert.False(TypeCode(Row(2), "xSetmName", "1"));
            Assert.Equal(1, Ds.spTaxSend_Select[Row(2)].xSetm);
            Nav.btnSave_Click(null, EventArgs.Empty);
            Assert.Equal(Lib.vshNavigator.SaveResult.Saved, Nav.SaveStatus);
            // The saved row is found by the invoice reference, xRefx_ = 2, and must hold both
            // chosen codes.
            var saved = TaxPayersDb.Query("select xInty, xSetm from tTaxSend t where xRefx_ = 2").Rows[0];
            Assert.Equal(3, saved["xInty"]);
            Assert.Equal(1, saved["xSetm"]);
        }

        [Fact] // T7
        public void TickedInvoicesAreSentValidOnesAreRegisteredAndLeaveTheUnsentList()
        {
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Tick(1, 2, 3);
            Click("btnSend");

            var rows = Ds.spTaxSend_Select.ToList();
            foreach (var n in new[] { 1, 2 })
            {
                var r = rows[Row(n)];
                // The server's message is the assertion text, so a failure shows why the invoice
                // was refused.
                Assert.True(r.xIsSuccedd, r.xWebInqueryMsg);
                Assert.False(string.IsNullOrEmpty(r.xRefrenceNumber));
                // A successful send stores a reference number and a 22-character tax id, and
                // colours the row YellowGreen.
                Assert.Equal(22, r.xTaxId.Length);
                Assert.Equal(System.Drawing.Color.YellowGreen, Grid.Rows[Row(n)].DefaultCellStyle.BackColor);
            }
            var bad = rows[Row(3)];
            Assert.False(bad.xIsSuccedd);
            // Invoice 3's item has no tax-system id, so it is refused with that message and
            // coloured Orange.
            Assert.Contains("item 1 sstid: missing.", bad.xWebInqueryMsg);
            Assert.Equal(System.Drawing.Color.Orange, Grid.Rows[Row(3)].DefaultCellStyle.BackColor);
            // Each sent invoice leaves one row in tTaxSendDetails, whether it was accepted or
            // refused.
            Assert.Equal(3L, Convert.ToInt64(TaxPayersDb.Scalar("select count(*) from tTaxSendDetails")));

            Nav.btnEdit_Click(null, EventArgs.Empty);
            Show("rbNotRegedFactor");
            // After the reload, only the refused invoice is unsent and the two accepted ones are
            // registered.
            Assert.Equal(new[] { 3 }, Ds.spTaxSend_Select.Select(r => r.xNo));
            Show("rbRegedFactor");
            Assert.Equal(new[] { 1, 2 }, Ds.spTaxSend_Select.Select(r => r.xNo));
        }

        [Fact] // T7: an unsent invoice goes as an original one, its tax id dated by its registration, whatever subject it had
        public void AnUnsentInvoiceGoesAsAnOriginalOne()
        {
            // Gives invoice 2 a known registration date, so the tax id's date part can be
            // computed.
            TaxPayersDb.Exec("update tFactor set xRegistrationDate = '2024-03-25' where x_ = 2");
            Show("rbShowAllState");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            // Subject 3 is saved first. The send still has to go as an original invoice.
            TypeCode(Row(2), "xInsNameDGVTBC", "3");
            Nav.btnSave_Click(null, EventArgs.Empty);
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Tick(2);
            Click("btnSend");
            // Characters 6 to 10 of the tax id must equal the days since the Unix epoch, as five
            // uppercase hex digits. The date is taken at local midnight. At UTC, 2024-03-25 is
            // 19807 days, which gives 04D5F. A zone east of UTC gives one day less.
            Assert.Equal((new DateTimeOffset(new DateTime(2024, 3, 25)).ToUnixTimeSeconds() / 86400).ToString("X5"), Ds.spTaxSend_Select[Row(2)].xTaxId.Substring(6, 5));
        }

        [Fact] // T3: an invoice refused, then sent again once its item has a tax-system id: its log shows both, each in its colour
        public void TheSendLogShowsARefusalAndASuccessInTheirColours()
        {
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Tick(3);
            Click("btnSend");
            // Gives item 2 a tax code and a unit, so the second send of invoice 3 is accepted.
            TaxPayersDb.Exec("update tMatter set xTaxCode = '2710000138624', xTaxUnit = '164' where x_ = 2");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Tick(3);
            Click("btnSend");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Show("rbShowAllState");
            Nav.Position = Row(3);
            var log = Ctl<Components.vshDataGridView>("dgLog").Rows.Cast<DataGridViewRow>().ToList();
            // The log holds one refused and one accepted attempt. The values are sorted, so the
            // order in which the log lists them does not matter.
            Assert.Equal(new[] { false, true }, log.Select(r => (bool)r.Cells[0].Value).OrderBy(v => v));
            Assert.All(log, r => Assert.Equal((bool)r.Cells[0].Value ? System.Drawing.Color.YellowGreen : System.Drawing.Color.Orange, r.DefaultCellStyle.BackColor));
        }

        [Fact] // T8
        public void AnInquiryUpdatesTheRowsState()
        {
            Show("rbNotRegedFactor");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Tick(2);
            Click("btnSend");
            // Overwrites the stored result of the accepted send, so only the inquiry can set it
            // back.
            TaxPayersDb.Exec("update tTaxSend set xIsSuccedd = 0, xWebInqueryMsg = N'old', xWebInqueryDate = null where xRefx_ = 2");
            Nav.btnEdit_Click(null, EventArgs.Empty);
            Show("rbShowAllState");
            int row = Row(2);
            Nav.Position = row;
            // The private cell handler is called on the inquiry button column of the current row.
            // It asks the server and writes the answer to tTaxSend.
            Priv.Call(f, "dgvRequest_CellContentClick", Grid, new DataGridViewCellEventArgs(Ctl<DataGridViewColumn>("btnInquery").Index, row));
            var saved = TaxPayersDb.Query("select xIsSuccedd, xWebInqueryMsg, xWebInqueryDate from tTaxSend where xRefx_ = 2").Rows[0];
            Assert.Equal(true, saved["xIsSuccedd"]);
            // An accepted inquiry leaves an empty message and sets the inquiry date.
            Assert.Equal("", saved["xWebInqueryMsg"]);
            Assert.NotEqual(DBNull.Value, saved["xWebInqueryDate"]);
            Assert.Equal(System.Drawing.Color.YellowGreen, Grid.Rows[row].DefaultCellStyle.BackColor);
        }

        [Fact] // T9
        public void AMessageCellOpensItsText()
        {
            Show("rbShowAllState");
            // The message is written after the first show, so the btnShow click that follows is
            // what brings it into the grid.
            TaxPayersDb.Exec("update tTaxSend set xWebSendingMSG = N'The invoice is received.'");
            Click("btnShow");
            var col = Ctl<DataGridViewColumn>("xWebSendingMSGDataGridViewTextBoxColumn").Index;
            Grid.CurrentCell = Grid.Rows[0].Cells[col];
            string shown = null;
            // A click on the message cell opens frmShowText. Its text is read before the window is
            // closed.
            Modal.While(k => k is frmShowText, () => Priv.Call(f, "dgvRequest_CellContentClick", Grid, new DataGridViewCellEventArgs(col, 0)),
                k => { shown = ((frmShowText)k).tbText.Text; k.Close(); });
            Assert.Equal("The invoice is received.", shown);
        }

        [Fact] // T10
        public void TheSettingsDialogStoresTheMemoryIdAndReloads()
        {
            // Clearing tSystemRecord stands for a company that has never saved its settings.
            TaxPayersDb.Exec("delete from tSystemRecord");
            Modal.While(k => k is frmTaxPayersSettings, () => Click("btnSettings"), k =>
            {
                var s = (frmTaxPayersSettings)k;
                // The user name, private key and environment are what the settings dialog saves
                // when Ok is clicked.
                s.tbUserName.Text = "A1B2C3"; s.tbPrivateKey.Text = "sample-private-key-1"; s.cmbEnvironment.SelectedIndex = 0;
                s.btnOk.PerformClick();
            });
            Assert.Equal("A1B2C3", Lib.Registery.SystemRecord[Lib.Registery.SR.TaxPayersUserName]);
            // The private key is stored in the tSystemRecord row named Company_Executive.
            Assert.Equal("sample-private-key-1", TaxPayersDb.Scalar("select xValue from tSystemRecord where xName = 'Company_Executive'"));
            Assert.Equal("A1B2C3", Ctl<TaxNet.Main>("taxNet").xUserName);
            // After Ok the form reloads its list: the three invoices of the reset database.
            Assert.Equal(3, Ds.spTaxSend_Select.Count);
        }

        [Fact] // T11
        public void TheVoucherMenuOpensTheInvoicesVoucher()
        {
            Show("rbNotRegedFactor");
            Nav.Position = Row(1);
            // The voucher menu item opens frmArticle2 for the current invoice, which is then
            // closed.
            var voucher = Modal.While(k => k is Accounting.frmArticle2, () => Ctl<ToolStripMenuItem>("سندحسابداریToolStripMenuItem").PerformClick(), k => k.Close());
            Assert.NotNull(voucher);
        }

        [Fact] // T13
        public void Button1OpensForm1()
        {
            // Modal.While returns the Form1 window, or null when none opens.
            Assert.NotNull(Modal.While(k => k is Form1, () => Click("button1"), k => k.Close()));
        }
    }
}
