// Members of namespace Lib that only the Duty part calls: the lunar date of a receipt, the position of a
// key in a list, and the part's current defaults.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Lib
{
    public static class CalendarLib
    {
        /// <summary>The lunar (Hijri) date "yyyy/mm/dd" of a Persian date, moved by adjust days (the user's setting).</summary>
        public static string showdatechengeghamari(int year, int month, int day, int adjust)
        {
            var d = new PersianCalendar().ToDateTime(year, month, day, 0, 0, 0, 0);
            var h = new HijriCalendar { HijriAdjustment = Math.Max(-2, Math.Min(2, adjust)) };
            return h.GetYear(d).ToString("0000") + "/" + h.GetMonth(d).ToString("00") + "/" + h.GetDayOfMonth(d).ToString("00");
        }
    }

    public static class ShowDialog
    {
        /// <summary>The position of the row whose column holds the key, or -1.</summary>
        public static int GetPosition(BindingSource bs, string column, string key)
        {
            for (int i = 0; i < bs.Count; i++)
                if (bs[i] is System.Data.DataRowView r && r[column].ToString() == key) return i;
            return -1;
        }
    }

    public static class Currents
    {
        public static class Duty
        {
            /// <summary>The marja new sahmein pays start with (none chosen: DBNull).</summary>
            public static object xCurrentMargae_ = DBNull.Value;
        }
    }
}
