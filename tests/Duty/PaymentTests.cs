/*
 * Tests order payments through their forms and checks the results in tables, views and procedures.
 * They cover the payment split of an order (cash, discount, card, cheques), instalments and their
 * receipts, and the pays passed on from the remainder list. PayNewOrder is the common entry point:
 * it fills a new 50000 order from the menu's order form, opens its payment dialog and runs the
 * test's action inside it, and confirming that dialog saves the order. Ctl, Key and Cmd focus
 * boxes and deliver keys through the control's own handlers, because several boxes update their
 * totals only on focus changes or key events.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    /// <summary>What customers pay for orders: the payment split, instalments and their receipts, and the pays passed on.</summary>
    [Collection("Duty")]
    public class PaymentTests
    {
        /// <summary>
        /// Each test starts from a reset database; tests that need the seeded orders call
        /// Seed.Orders themselves.
        /// </summary>
        public PaymentTests() => DutyDb.Reset();

        [Fact]
        public void PaymentSplitOfAnOrderIsSavedWithItsVoucher()
        {
            Seed.Orders();
            // The assertions read order x_ = 2, the order this form opens.
            using (var f = new global::Duty.frmOrder(2, 10))
            {
                f.Show();
                // The order is put in edit mode before the payment dialog, so the values the
                // dialog writes can be saved when the order is saved.
                f.Navigator.Editable = true;
                // The dialog is given the order's dataset and navigator, so the card amount set on
                // the navigator next is what the dialog works on.
                using (var p = new global::Duty.frmRegOrderPayment(f.dsOrder, false, true, f.Navigator))
                {
                    p.Show();
                    // 490000 paid by card leaves nothing of order 2 unpaid, as the first assertion
                    // checks.
                    f.Navigator["xBonPrice"] = 490000L;
                    Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxBon").SelectedValue = 2;   // card reader 1's bank account
                    Priv.Call(p, "btnOk_Click", null, null);
                    Assert.Equal(DialogResult.OK, p.DialogResult);
                }
                // Only this save of the order writes it; the voucher checked below is read after
                // it.
                f.Navigator.btnSave_Click(null, null);
            }
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select xOrderPriceRem from dbo.vOrderRemain where x_ = 2")));
            // The card amount is debited to account 2 in the voucher joined to order 2 through
            // xArticle_.
            Assert.Equal(490000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(d.xDebit) from tArticleDetails d join tOrder o on o.xArticle_ = d.xArticle_ where o.x_ = 2 and d.xCode_ = 2")));
        }

        /// <summary>A new prayer order of 10 prayers at 5000 from the menu's order form; its payment dialog opens (act works in it) and, confirmed, the order is saved.</summary>
        internal static void PayNewOrder(System.Action<global::Duty.frmRegOrderPayment> act)
        {
            // The order form is opened as the menu opens it, with its new record current.
            var f = DutyDb.Open<global::Duty.frmOrder>("سفارش");
            // The current row is cast to the typed row so its fields can be set directly.
            var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)f.Navigator.Bindingsrc.Current).Row;
            // 10 × 5000 gives the 50000 that every test using this helper pays against.
            r.xOrderName = "زهرا"; r.xCount = 10; r.xPrice = 5000;
            // The payment button is the trigger; act runs while the dialog is shown.
            DutyDb.Dialog(d => d is global::Duty.frmRegOrderPayment, d => act((global::Duty.frmRegOrderPayment)d), () => f.btnPayment.PerformClick());
        }
        /// <summary>
        /// Focusing the box first matters: moving focus away from a price box is what makes the
        /// dialog recompute its totals.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control { var c = Priv.Get<T>(f, name); c.Focus(); return c; }
        /// <summary>
        /// OnKeyDown is protected, so it is called through Priv to make the box handle the key as
        /// if it had been pressed.
        /// </summary>
        static void Key(Control c, Keys k) => Priv.Call(c, "OnKeyDown", new KeyEventArgs(k));

        [Fact]
        public void CashAndDiscountPaymentFillsTheRemainderAndNeedsItsAccount()
        {
            string filled = null, refused = null;
            PayNewOrder(p =>
            {
                Ctl<Components.MslPrice>(p, "tbDisCount").Text = "2000";
                // With a 2000 discount, Space fills the cash with the rest: 50000 − 2000 = 48000.
                Key(Ctl<Components.MslPrice>(p, "tbCash"), Keys.Space);      // Space fills the remainder
                filled = Priv.Get<Components.MslPrice>(p, "tbCash").Price;
                // The first OK has no cash account and is refused; the message text is kept and
                // the dialog stays open.
                refused = DutyDb.Message(() => Priv.Call(p, "btnOk_Click", null, null));
                // With account 1 picked, the second OK is accepted and the order is saved.
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxCash").SelectedValue = 1;
                Priv.Call(p, "btnOk_Click", null, null);
            });
            Assert.Equal("48000", filled);
            Assert.Equal("حساب صندوق مشخص نشده است.", refused);
            var o = DutyDb.Query("select xDiscount, xCash, xCashCode_, xArticle_ from tOrder").Rows[0];
            Assert.Equal(2000L, System.Convert.ToInt64(o["xDiscount"]));
            Assert.Equal(48000L, System.Convert.ToInt64(o["xCash"]));
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select xOrderPriceRem from dbo.vOrderRemain")));
            // The voucher debits the 48000 cash to the picked account 1; the discount is not part
            // of that line.
            Assert.Equal(48000L, System.Convert.ToInt64(DutyDb.Scalar("select xDebit from tArticleDetails where xCode_ = 1 and xArticle_ = " + o["xArticle_"])));
        }

        [Fact]
        public void PartialPaymentLowersTheRemainderInTheOrderRemainderList()
        {
            string paid = null, unpaid = null;
            PayNewOrder(p =>
            {
                Ctl<Components.MslPrice>(p, "tbCash").Text = "20000";
                // Focusing the discount box takes focus off the cash box, which updates the paid
                // and unpaid totals read next.
                Ctl<Components.MslPrice>(p, "tbDisCount");                      // leaves the cash box
                paid = Priv.Get<Control>(p, "tbPaymentedPrice").Text; unpaid = Priv.Get<Control>(p, "tbFinalPrice").Text;
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxCash").SelectedValue = 1;
                Priv.Call(p, "btnOk_Click", null, null);
            });
            using (var f = new global::Duty.frmOrderRemain())
            {
                f.Show();
                // The new order has the highest xOrder_, so the last row by xOrder_ is the order
                // just paid.
                var row = Priv.Get<BindingSource>(f, "bsBookCode").List.Cast<DataRowView>().OrderBy(r => (int)r["xOrder_"]).Last();
                Assert.Equal(30000L, System.Convert.ToInt64(row["xOrderPriceRem"]));   // the new order of 50,000 less the 20,000 paid
            }
            Assert.Equal("20000", paid);      // the dialog's totals follow the amount as it is left
            Assert.Equal("30000", unpaid);
        }

        [Fact]
        public void PaymentDialogsClosedAfterAMessageAreFinalizedWithoutBeingLaidOut()
        {
            // The test thread's id is recorded so a Layout raised on any other thread, such as the
            // finalizer thread, can be detected.
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId;
            bool elsewhere = false; string refused = null;
            // Three rounds leave several closed but undisposed dialogs for the collector.
            for (int i = 0; i < 3; i++)
            {
                PayNewOrder(p =>
                {
                    // A Layout handler attached to each dialog records whether it ever runs off
                    // the test thread.
                    p.Layout += (s, e) => elsewhere |= System.Threading.Thread.CurrentThread.ManagedThreadId != ui;
                    Ctl<Components.MslPrice>(p, "tbCash").Text = "20000";
                    Ctl<Components.MslPrice>(p, "tbDisCount");                  // leaves the cash box
                    // The refusal leaves the dialog open, and the helper closes it when the action
                    // returns.
                    refused = DutyDb.Message(() => Priv.Call(p, "btnOk_Click", null, null));   // no cash account: the message box is the dialog's
                });   // closed (by the helper), never disposed, as frmOrder shows it
                foreach (var w in DutyDb.Main.OwnedForms) w.Dispose();   // the order form that showed it
            }
            // A forced collection runs the finalizers of the undisposed dialogs now, inside the
            // test, instead of at some later point.
            System.GC.Collect(); System.GC.WaitForPendingFinalizers();
            Assert.Equal("حساب صندوق مشخص نشده است.", refused);
            Assert.False(elsewhere);   // a finalizer laid a dialog out: with one of its fonts finalized first, that ended the program
            Assert.NotNull(DutyDb.Open<global::Duty.frmOrder>("سفارش"));   // the main window goes on
        }

        [Fact]
        public void ChequeIsFoundByItsAmount()
        {
            Seed.Orders();
            // Order 1 gets two open cheques, of 50000 and 96000, so a search by amount has two
            // rows to choose from.
            DutyDb.Exec("insert into tCheque (xKind, xOrder_, xChequeShomare, xChequeDate, xChequePrice, xStatus) values (1, 1, '11', '1403/02/01', 50000, 0), (1, 1, '12', '1403/02/02', 96000, 0)");
            int found = -1;
            // frmOrder(1) opens the order that owns the two cheques.
            var f = new global::Duty.frmOrder(1);   // the prayer order with the two cheques
            f.Show();
            // Three nested dialogs: the payment dialog opens the cheque list, the list's Find
            // opens the search, and the position is read once the search has closed.
            DutyDb.Dialog(d => d is global::Duty.frmRegOrderPayment, p =>
                // Alt+F2 lists the order's cheques; its search (frmChequeFind) finds one by the amount typed (shown 96,000)
                DutyDb.Dialog(d => d is global::Accounting.frmShowOrderCheque, l => DutyDb.Dialog(d => d is global::Duty.frmChequeFind, d =>
                {
                    // The search is made by amount, not by number.
                    Priv.Get<RadioButton>(d, "rbPrice").Checked = true;
                    var v = Priv.Get<Components.MslPrice>(d, "tbValue");
                    v.Focus();
                    v.Text = "96000";
                    Priv.Get<Button>(d, "btnOk").PerformClick();
                }, () => { ((global::Accounting.frmShowOrderCheque)l).btnFind.PerformClick(); found = ((global::Accounting.frmShowOrderCheque)l).bs.Position; }),
                    () => Priv.Call(p, "btnViewCheques_Click", null, null)), () => f.btnPayment.PerformClick());
            // Position 1 is the list's second row; the starting value of -1 fails the assertion if
            // the list was never reached.
            Assert.Equal(1, found);
        }

        [Fact]
        public void CardPaymentGoesToTheReader()
        {
            Lib.Registery.StationRecord[Lib.Registery.STR.PosIpAddress] = "127.0.0.1";   // the station's reader is on this machine
            bool sent = false;
            PayNewOrder(p =>
            {
                var b = Ctl<Components.MslPrice>(p, "tbBonPrice");
                b.Text = "50000";
                // F4 on the card box sends its amount to the reader at the station's address.
                Key(b, Keys.F4);
                sent = PosInterface.PCPos.IsExecutionInProgress;   // the reader waits for the card
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxBon").SelectedValue = 2;
                // After the reader is started, the bank account is picked and OK saves the order.
                Priv.Call(p, "btnOk_Click", null, null);
            });
            Assert.True(sent);
            // The saved order carries the card amount under bank account 2.
            Assert.Equal(50000L, System.Convert.ToInt64(DutyDb.Scalar("select xBonPrice from tOrder where xCode1_ = 2")));
        }

        [Fact]
        public void ChequeReceivedForAnOrderIsFoundByItsNumber()
        {
            long sum = 0; int found = -1;
            PayNewOrder(p => DutyDb.Dialog(d => d is global::Accounting.frmCheque, d =>
            {
                Priv.Get<TextBox>(d, "tbNo").Text = "778899";
                Priv.Get<TextBox>(d, "tbPrice").Text = "30000";
                ((Form)d).AcceptButton.PerformClick();
            }, () =>
            {
                Priv.Call(p, "btnRegCheque_Click", null, null);   // F2
                // sum is 30000 only when the dialog's cheque total shows the cheque just
                // registered.
                sum = Priv.Get<Components.MslPrice>(p, "mslPrice2").Price == "30000" ? 30000 : 0;
                // Alt+F2 lists the order's cheques; its search (frmChequeFind) finds one by number
                DutyDb.Dialog(d => d is global::Accounting.frmShowOrderCheque, l => DutyDb.Dialog(d => d is global::Duty.frmChequeFind, d =>
                {
                    Priv.Get<TextBox>(d, "tbNo").Text = "778899";
                    Priv.Call(d, "btnOk_Click", null, null);
                }, () => { ((global::Accounting.frmShowOrderCheque)l).btnFind.PerformClick(); found = ((global::Accounting.frmShowOrderCheque)l).bs.Position; }),
                    () => Priv.Call(p, "btnViewCheques_Click", null, null));
            }));
            Assert.Equal(30000, sum);
            // The new order has a single cheque, so the search by its number lands on row 0.
            Assert.Equal(0, found);
            // The cheque is stored linked to an order.
            Assert.Equal("778899", DutyDb.Scalar("select xChequeShomare from tCheque where xOrder_ is not null"));
        }

        /// <summary>A key as the form gets it (its ProcessCmdKey).</summary>
        static void Cmd(Control c, Keys k) => typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { new Message(), k });

        [Fact]
        public void PrayerOrderIsPaidInPartFromTheRemainderList()
        {
            Seed.Orders();   // 260 of the order's 360 prayers and 20 of its 30 fasts are left
            var f = DutyDb.Open<global::Duty.frmOrderRemain>("مانده سفارشات");   // prayer and fast first
            bool noReceipt = false; object counts = null;
            DutyDb.Dialog(d => d is global::Duty.frmPay, d =>
            {
                var p = (global::Duty.frmPay)d;
                noReceipt = Priv.Get<CheckBox>(p, "chbOther").Checked;   // the type has no marja
                ((global::Accounting.SelectCode)p.Controls.Find("cmxCode", true)[0]).SelectedValue = 1;   // the pay's account in its place
                Priv.Get<Lib.vshNavigator>(p, "vshNavigator2").btnInsert_Click(null, null);   // a new line, whose order + picks
                // Keys.Add reaches the grid through ProcessCmdKey, the way the form passes it a
                // command key, and opens a second remainder list (not f).
                DutyDb.Dialog(o => o is global::Duty.frmOrderRemain && o != f, o => ((Form)o).AcceptButton.PerformClick(), () => Cmd(Priv.Get<DataGridView>(p, "mslDatagrid1"), Keys.Add));
                var line = (DataRowView)Priv.Get<BindingSource>(p, "bsPayDetails").Current;
                // The counts are read as the picked line arrives, before they are changed: the
                // order's remaining 260 prayers and 20 fasts.
                counts = line["xCount"] + "/" + line["xCount2"];
                // Only 50 prayers and no fasts are paid, at 50000.
                line["xCount"] = 50; line["xCount2"] = 0; line["xPrice"] = 50000L;   // paid in part
                Priv.Get<Components.MslPrice>(p, "tbSumPrice").Text = "50000";
                p.Navigator.btnSave_Click(null, null);
            }, () => Cmd(f, Keys.F3));
            Assert.True(noReceipt);
            Assert.Equal("260/20", counts);
            // The pay list is filtered on kind 2 and the 50000 credit, so exactly this pay should
            // match.
            var pays = DutyDb.Query("exec dbo.spFastPrayPayList @xOrder_=1, @xToday='1403/12/29'").Select("t = 2 and xCredit = 50000");
            Assert.Equal(50, System.Convert.ToInt32(pays.Single()["xCount"]));   // the prayer and fast list shows the pay
            // 260 − 50 leaves 210 prayers open on order 1.
            Assert.Equal(210, System.Convert.ToInt32(DutyDb.Scalar("select xCountRem from dbo.vOrderRemain where x_ = 1")));
        }

        [Fact]
        public void InstalmentReceiptIsRegisteredEditedAndDeleted()
        {
            Seed.Orders();
            // Order 1 gets one instalment of 100000, and visitor names are cleared so the receipt
            // is printed for an order with no visitor.
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01'); update tOrder set xVisitorName = null");
            var f = DutyDb.Open<global::Duty.frmOrderPaymentReturn>("دریافت اقساط");
            Assert.True(Priv.Get<Panel>(f, "panel1").Height >= Priv.Get<Control>(f, "groupBox2").Bottom);   // the fields' row has the form's room
            var nav = f.Navigator;
            nav.btnInsert_Click(null, null);
            // the order comes from the instalment list (the button of the order box)
            DutyDb.Dialog(d => d is global::Duty.frmOrderPaymentRemain, d => Priv.Call(d, "btnOk_Click", null, null),
                () => Priv.Call(f, "cmxOrder_OnButtonClick", null, -1));
            // 60000 is received against the 100000 instalment, into bank account 2.
            Ctl<Components.MslPrice>(f, "tbPaymentPrice").Text = "60000";
            Ctl<global::Accounting.SelectCode>(f, "cmxBankCode").SelectedValue = 2;
            nav.btnSave_Click(null, null);
            Assert.Equal(60000L, System.Convert.ToInt64(DutyDb.Scalar("select xPrice from tOrderPaymentReturn where xOrder_ = 1")));
            // A fresh report is given to the form so the print handler has a report whose
            // parameters it can fill.
            f.FReport = new FastReport.Report();
            Priv.Call(f, "vshNavigator1_OnViewReport", null, new System.ComponentModel.CancelEventArgs());   // the receipt's print, for an order given by no one
            // The cleared visitor name is passed to the report as an empty parameter.
            Assert.Equal("", f.FReport.Parameters.FindByName("xVisitorName").Value);
            // Edit mode is entered before the amount changes, so the save updates the same receipt
            // instead of adding another.
            nav.btnEdit_Click(null, null);
            Ctl<Components.MslPrice>(f, "tbPaymentPrice").Text = "70000";
            nav.btnSave_Click(null, null);
            Assert.Equal(70000L, System.Convert.ToInt64(DutyDb.Scalar("select xPrice from tOrderPaymentReturn where xOrder_ = 1")));
            // 100000 due less the 70000 now received leaves 30000.
            Assert.Equal(30000L, System.Convert.ToInt64(DutyDb.Scalar("select xPriceRemain from dbo.spPaymentRemainList(null, 2)")));
            nav.btnEdit_Click(null, null);
            // The delete runs in edit mode, and the save that follows removes the receipt from the
            // table.
            nav.btnDelete_Click(null, null);
            nav.btnSave_Click(null, null);
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select count(*) from tOrderPaymentReturn")));
        }

        /// <summary>An amount typed into the receipt, with the cursor still in its box, and ویرایش: «تغییرات ذخیره شود؟»; No shows it as stored, Yes stores it.</summary>
        [Fact]
        public void InstalmentReceiptAmountTypedThenEditIsAskedFor()
        {
            Seed.Orders();
            // A receipt of 50000 for order 1 already exists, so the form opens on a stored record.
            DutyDb.Exec("exec dbo.spOrderPaymentReturn_Insert @xDate='1403/02/02', @xPeriod_=1, @xUser_=1, @xBankCode_=2, @xCode_=4, @xPrice=50000, @xOrder_=1, @xPaperNo='1002', @xComments=N''");
            var f = DutyDb.Open<global::Duty.frmOrderPaymentReturn>("دریافت اقساط");
            // Edit enters edit mode and types an amount; pressing edit again while changes are
            // pending asks whether to save them. The returned string joins the question, the box's
            // amount and the stored amount.
            string Edit(string amount, string answer)
            {
                f.Navigator.btnEdit_Click(null, null);
                Ctl<Components.MslPrice>(f, "tbPaymentPrice").Text = amount;
                string asked = null;
                // The message box is found by its type name, and the button whose caption is the
                // answer is clicked.
                DutyDb.Dialog(k => k.GetType().Name.Contains("MessageBox"), b => { asked = Priv.Get<string>(b, "msgbox_text"); b.Controls.OfType<Button>().First(k => k.Text == answer).PerformClick(); },
                    () => f.Navigator.btnEdit_Click(null, null));
                return asked + Priv.Get<Components.MslPrice>(f, "tbPaymentPrice").Price + "/" + DutyDb.Scalar("select xPrice from tOrderPaymentReturn");
            }
            // No drops the typed 55000: both the box and the table show the stored 50000.
            Assert.Equal("تغییرات ذخیره شود؟50000/50000", Edit("55000", "No"));
            // Yes stores the typed 60000, so the box and the table agree on it.
            Assert.Equal("تغییرات ذخیره شود؟60000/60000", Edit("60000", "Yes"));
        }

        [Fact]
        public void PayWithADateTheBoxRefusesIsNotSaved()
        {
            Seed.Orders();
            // The form opens on pay x_ = 2, the pay whose date is checked below.
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            f.Navigator.btnEdit_Click(null, null);
            var date = Ctl<Components.vshDateTextbox>(f, "tbRegDate");
            date.Date = "1403/13/24";                                                 // typed, the month 13
            f.Navigator.btnSave_Click(null, null);
            // The refused date is not saved: the stored date stays, the form stays in edit mode,
            // and focus stays in the date box.
            Assert.Equal(("1403/01/10", true, true), (DutyDb.Scalar("select xDate from tPay where x_ = 2").ToString(), f.Navigator.Editable, date.ContainsFocus));
            // Pressing edit again with the bad date pending asks the save question, and No is
            // clicked.
            DutyDb.Dialog(k => k.GetType().Name.Contains("MessageBox"), b => b.Controls.OfType<Button>().First(k => k.Text == "No").PerformClick(), () => f.Navigator.btnEdit_Click(null, null));
            Assert.Equal(("1403/01/10", false), (date.Date, f.Navigator.Editable));   // No to «تغییرات ذخیره شود؟» shows the stored date
            f.Navigator.btnEdit_Click(null, null);
            date.Date = "1403/01/24";
            // A date the calendar has is saved.
            f.Navigator.btnSave_Click(null, null);
            Assert.Equal("1403/01/24", DutyDb.Scalar("select xDate from tPay where x_ = 2").ToString());
        }

        /// <summary>A stored pay: «رسید لازم ندارد» ticked, the send and own amounts and the day typed, each left by Tab; ویرایش, No: the pay as stored, its remainder too.</summary>
        [Fact]
        public void PayChangesLeftByTabThenNoShowTheStoredPay()
        {
            Seed.Orders();
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            f.Navigator.btnEdit_Click(null, null);
            // The box is ticked and left with Tab so its leave handling runs like the other
            // changes.
            Ctl<CheckBox>(f, "chbOther").Checked = true;
            Tests.Controls.Keyboard.Press(f, Keys.Tab);
            var date = Priv.Get<Components.vshDateTextboxNew>(f, "tbRegDate");
            // Each box is focused, its text selected so the typing replaces it, typed and left
            // with Tab, so each box's leave handling runs in turn.
            foreach (var (box, text) in new[] { (Priv.Get<Control>(f, "tbSumPrice"), "300000"), (Priv.Get<Control>(f, "tbOwnPrice"), "50000"), (date.tbDay, "15") })
            {
                box.Focus(); (box as TextBox)?.SelectAll();
                Tests.Controls.Keyboard.Type(f, text);
                Tests.Controls.Keyboard.Press(f, Keys.Tab);
            }
            DutyDb.Dialog(k => k.GetType().Name.Contains("MessageBox"), b => b.Controls.OfType<Button>().First(k => k.Text == "No").PerformClick(), () => f.Navigator.btnEdit_Click(null, null));
            // After No, the tick, both amounts, the date and the final amount all show the stored
            // pay.
            Assert.Equal((false, "400000", "100000", "1403/01/10", "400000"), (Priv.Get<CheckBox>(f, "chbOther").Checked, Priv.Get<Components.MslPrice>(f, "tbSumPrice").Price,
                Priv.Get<Components.MslPrice>(f, "tbOwnPrice").Price, date.Date, Priv.Get<Components.MslPrice>(f, "tbFinalPrice").Price));
        }

        [Fact]
        public void InstalmentListShowsWhatIsLeftOfEachOrder()
        {
            Seed.Orders();
            // Order 1 gets two instalments: 100000 + 220000 = 320000 due.
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01'), (1, 2, 220000, '1403/03/01')");
            // One receipt of 150000 is stored against order 1.
            DutyDb.Exec("exec dbo.spOrderPaymentReturn_Insert @xDate='1403/02/02', @xPeriod_=1, @xUser_=1, @xBankCode_=2, @xCode_=4, @xPrice=150000, @xOrder_=1, @xPaperNo='1002'");
            using (var f = new global::Duty.frmOrderPaymentRemain())
            {
                f.Show();
                var t = Priv.Get<global::Duty.Output.ds.dsOrderPaymentRemainList>(f, "dsPaymentRemainList1").spPaymentRemainList;
                var r = t.Single();
                Assert.Equal(170000L, r.xPriceRemain);   // 320000 due, 150000 received
                // One instalment is left: the 150000 covers the first 100000 and only part of the
                // second 220000.
                Assert.Equal(1, r.xCountRemain);
            }
        }
    }
}
