using System;
using System.Globalization;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The session's current values (user, period, dates) that the main program sets after login, and
    /// small helpers. Other parts add their members in their own files.
    /// </summary>
    public static partial class Util
    {
        /// <summary>The program's folder.</summary>
        public static string AppPath = Application.StartupPath;

        /// <summary>Folder of the .frx report files, ending with a separator.</summary>
        public static string FReportPath { get { return AppPath + "\\Reports\\"; } }

        public static int xCurUser_ = 0;
        public static int xCurPeriod_ = -1;
        public static string xCurPeriodStartDate = "";
        public static string xCurPeriodEndDate = "";
        public static bool xIsClosedPeriod = false;
        public static int xCurrentStorage_ = -1;
        public static bool xMtterRemainWithDepot = false;
        /// <summary>1 = FIFO price of the remaining stock, otherwise the average price.</summary>
        public static int xCalcMatterPriceRemainKind = 0;

        /// <summary>Today in the Persian calendar, "yyyy/MM/dd".</summary>
        public static string xCurDate = PersianDate(DateTime.Now);

        public static string xCurYear { get { return xCurDate.Substring(0, 4); } }

        /// <summary>The date range the user last chose in the lists; xUserLastDate is the same value as xUserEndDate.</summary>
        public static string xUserStartDate = xCurDate.Substring(0, 5) + "01/01";
        public static string xUserEndDate = xCurDate;
        public static string xUserLastDate { get { return xUserEndDate; } set { xUserEndDate = value; } }

        public static string PersianDate(DateTime d)
        {
            var pc = new PersianCalendar();
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        /// <summary>The text a combo shows for a coded item: code and title.</summary>
        public static string GetMerge(string code, string title)
        {
            return code + " " + title;
        }

        /// <summary>A combo's value as an int string, "-2" (any) when nothing or 0 is chosen.</summary>
        public static string ComboNotZero(object value)
        {
            var s = value == null || value == DBNull.Value ? "" : value.ToString();
            return s == "" || s == "0" ? "-2" : s;
        }

        static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه", "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] Hundreds = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        static readonly string[] Groups = { "", " هزار", " میلیون", " میلیارد", " تریلیون" };

        /// <summary>A whole number (digits, separators allowed) in Persian words.</summary>
        public static string Num2Farsi(string number)
        {
            var digits = (number ?? "").Split('.')[0].Replace(",", "").Trim();
            long n;
            if (!long.TryParse(digits, out n)) return "";
            if (n == 0) return "صفر";
            var neg = n < 0;
            n = Math.Abs(n);
            var result = "";
            for (int g = 0; n > 0; g++, n /= 1000)
            {
                var part = (int)(n % 1000);
                if (part == 0) continue;
                var words = Hundreds[part / 100];
                var rest = part % 100;
                var low = rest < 20 ? Ones[rest] : Tens[rest / 10] + (rest % 10 > 0 ? " و " + Ones[rest % 10] : "");
                if (low != "") words = words == "" ? low : words + " و " + low;
                words += Groups[g];
                result = result == "" ? words : words + " و " + result;
            }
            return (neg ? "منفی " : "") + result;
        }
    }
}
