using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Components
{
    /// <summary>
    /// Shared definitions of the controls. CellKeyPress is the key rule of a grid column; the files
    /// spell "None" both ways, so both names are kept (same value).
    /// </summary>
    public static class CMP
    {
        public enum CellKeyPress
        {
            None = 0, none = 0, Default, OnlyStandardReadOnly, NextEnter, Next, NextColumn, Ignore, OnlyEdit,
            Search, ShowTable, OnlyDigit, NoInherit, Code, MatterCode, CharIntSlashRemove, EditOnF3Key
        }
    }

    /// <summary>How typing finds an item in a MultiColumnListBox.</summary>
    public enum MatchEntryStyle { None, FirstLetter, Complete }

    /// <summary>Amount and Persian-date rules that the controls share.</summary>
    internal static class Num
    {
        internal static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Reads an amount written with or without thousands separators.</summary>
        internal static bool TryParse(string s, out decimal d)
        {
            s = (s ?? "").Replace(",", "").Replace("\u066C", "").Trim();
            bool neg = s.Length > 1 && s[0] == '(' && s[s.Length - 1] == ')';
            if (neg) s = s.Substring(1, s.Length - 2);
            bool ok = decimal.TryParse(s, NumberStyles.Number, Inv, out d) || decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
            if (neg) d = -d;
            return ok;
        }

        /// <summary>1250000 (or "1250000.0000") becomes "1,250,000"; text that is no number stays as it is.</summary>
        internal static string Group(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            string s = Convert.ToString(v, Inv).Trim();
            decimal d;
            if (!TryParse(s, out d)) return s;
            string r = Math.Abs(d).ToString("#,0.####", Inv);
            return d >= 0 ? r : s.StartsWith("(") ? "(" + r + ")" : "-" + r;
        }

        /// <summary>Groups the integer part of what is being typed, keeping a sign and a decimal part as typed.</summary>
        internal static string GroupTyped(string s)
        {
            s = s.Replace(",", "");
            int dot = s.IndexOf('.');
            string ip = dot < 0 ? s : s.Substring(0, dot), fp = dot < 0 ? "" : s.Substring(dot);
            string sign = ip.StartsWith("-") ? "-" : "";
            ip = ip.Substring(sign.Length);
            if (ip.Length == 0 || !ip.All(c => c >= '0' && c <= '9')) return s;
            var sb = new StringBuilder(sign);
            for (int i = 0; i < ip.Length; i++)
            {
                if (i > 0 && (ip.Length - i) % 3 == 0) sb.Append(',');
                sb.Append(ip[i]);
            }
            return sb + fp;
        }

        /// <summary>True for a yyyy/MM/dd date that exists in the Persian calendar.</summary>
        internal static bool IsPersianDate(string s)
        {
            var p = (s ?? "").Split('/');
            int y, m, d;
            if (p.Length != 3 || !int.TryParse(p[0], out y) || !int.TryParse(p[1], out m) || !int.TryParse(p[2], out d)) return false;
            if (y < 1 || m < 1 || m > 12 || d < 1) return false;
            int max = y < 9378 ? new PersianCalendar().GetDaysInMonth(y, m) : (m <= 6 ? 31 : 30);
            return d <= max;
        }
    }
}
