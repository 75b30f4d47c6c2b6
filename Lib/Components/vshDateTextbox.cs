using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// A Persian (solar hijri) date box of year, month and day parts, read and written as
    /// "yyyy/MM/dd" (Date, also Text). A date the user typed that the Persian calendar does not have
    /// (1403/13/01, 1403/12/31 ...) is refused: the box keeps the focus until it is mended.
    /// </summary>
    [DefaultBindingProperty("Date")]
    public class vshDateTextbox : UserControl
    {
        public TextBox tbYear = Part(4), tbMonth = Part(2), tbDay = Part(2);
        readonly Label slash1 = Slash(), slash2 = Slash();
        bool setting;

        static TextBox Part(int len)
        {
            return new TextBox { MaxLength = len, BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, RightToLeft = RightToLeft.No };
        }

        static Label Slash()
        {
            return new Label { Text = "/", AutoSize = false, Width = 8, TextAlign = ContentAlignment.MiddleCenter, RightToLeft = RightToLeft.No };
        }

        public vshDateTextbox()
        {
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.Fixed3D;
            Controls.AddRange(new Control[] { tbYear, slash1, tbMonth, slash2, tbDay });
            TextBox[] parts = { tbYear, tbMonth, tbDay };
            for (int i = 0; i < 3; i++)
            {
                TextBox part = parts[i], next = i < 2 ? parts[i + 1] : null;
                part.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9')) e.Handled = true; };
                part.TextChanged += (s, e) =>
                {
                    if (setting) return;
                    if (next != null && part.Focused && part.Text.Length == part.MaxLength) next.Focus();
                    OnTextChanged(EventArgs.Empty);
                };
            }
            Size = new Size(100, 24);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width - 16, h = ClientSize.Height, y = (h - tbYear.Height) / 2;
            tbYear.SetBounds(0, y, w / 2, tbYear.Height);
            slash1.SetBounds(w / 2, 0, 8, h);
            tbMonth.SetBounds(w / 2 + 8, y, w / 4, tbMonth.Height);
            slash2.SetBounds(w / 2 + 8 + w / 4, 0, 8, h);
            tbDay.SetBounds(w / 2 + 16 + w / 4, y, w - w / 2 - w / 4, tbDay.Height);
        }

        /// <summary>The date as yyyy/MM/dd, "" when all parts are empty.</summary>
        [Bindable(true)]
        public string Date
        {
            get
            {
                if (tbYear.Text.Trim() == "" && tbMonth.Text.Trim() == "" && tbDay.Text.Trim() == "") return "";
                return tbYear.Text.Trim().PadLeft(4, '0') + "/" + tbMonth.Text.Trim().PadLeft(2, '0') + "/" + tbDay.Text.Trim().PadLeft(2, '0');
            }
            set
            {
                var p = (value ?? "").Split('/');
                setting = true;
                tbYear.Text = p.Length == 3 ? p[0].Trim() : "";
                tbMonth.Text = p.Length == 3 ? p[1].Trim() : "";
                tbDay.Text = p.Length == 3 ? p[2].Trim() : "";
                setting = false;
                OnTextChanged(EventArgs.Empty);
            }
        }

        [Bindable(true), Browsable(true)]
        public override string Text
        {
            get { return Date; }
            set { Date = value; }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return tbMonth.ReadOnly; }
            set { tbYear.ReadOnly = tbMonth.ReadOnly = tbDay.ReadOnly = value; }
        }

        [DefaultValue(HorizontalAlignment.Center)]
        public HorizontalAlignment TextAlign
        {
            get { return tbMonth.TextAlign; }
            set { tbYear.TextAlign = tbMonth.TextAlign = tbDay.TextAlign = value; }
        }

        /// <summary>True when the typed date may be accepted; vshDateTextboxNew adds the fiscal-period rule.</summary>
        protected virtual bool Acceptable(string date)
        {
            return date == "" || Num.IsPersianDate(date);
        }

        /// <summary>Mono leaves a box bound to a list with no row at the designer's date (.NET empties it): that date is no row's, the
        /// box does not refuse it (the cost-sharing form opened on a company with none kept "0000/01/01" and could not be closed).
        /// A refused date is refused before the Validating handlers, the binding's among them, take it.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (ReadOnly || Acceptable(Date) || DataBindings.Count > 0 && DataBindings.Cast<Binding>().All(b => b.BindingManagerBase?.Count == 0)) { base.OnValidating(e); return; }
            e.Cancel = true;
            (tbYear.ReadOnly ? tbMonth : tbYear).SelectAll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            (tbYear.ReadOnly ? tbMonth : tbYear).Focus();
        }

        protected override void WndProc(ref Message m)
        {
            // Mono can make a neighbouring box this box's active control while it takes the focus (WM_SETFOCUS) and then fails
            // to activate that box here; the focus is where the handlers put it
            try { base.WndProc(ref m); }
            catch (ArgumentException) when (m.Msg == 0x7 && ActiveControl != null && !Contains(ActiveControl)) { }
        }
    }

    /// <summary>The date box whose CheckPeriodValidation asks for a date inside the current fiscal period as well.</summary>
    public class vshDateTextboxNew : vshDateTextbox
    {
        [DefaultValue(false)] public bool CheckPeriodValidation { get; set; }

        protected override bool Acceptable(string date)
        {
            if (!base.Acceptable(date)) return false;
            if (!CheckPeriodValidation || date == "") return true;
            string from = Lib.Util.xCurPeriodStartDate, to = Lib.Util.xCurPeriodEndDate;
            return string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to) || string.CompareOrdinal(date, from) >= 0 && string.CompareOrdinal(date, to) <= 0;
        }
    }

    /// <summary>A label that shows a bound date and time in the Persian calendar, "H:mm yyyy/MM/dd".</summary>
    public class vshDateTimeLabel : Label
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime d;
                if (!string.IsNullOrEmpty(value) && (DateTime.TryParseExact(value, "H:mm yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    || DateTime.TryParseExact(value, "H:mm yyyy/MM/dd", CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(value, out d)) && d.Year > 1800)
                {
                    var pc = new PersianCalendar();
                    value = string.Format("{0}:{1:00} {2:0000}/{3:00}/{4:00}", d.Hour, d.Minute, pc.GetYear(d), pc.GetMonth(d), pc.GetDayOfMonth(d));
                }
                base.Text = value;
            }
        }
    }
}
