// Stand-in for the TaxNet tax-id computation (TaxNet client of the Iranian tax system, "سامانه مودیان").
// The tax id ("شماره منحصر به فرد مالیاتی") of an invoice is 22 characters, as the tax system's public
// description gives it: the 6-character memory id ("شناسه یکتای حافظه مالیاتی"), the invoice date as
// days since 1970-01-01 in 5 hexadecimal digits, the invoice serial in 10 hexadecimal digits, and one
// check digit. The check digit is the Verhoeff check digit of the decimal form of the other parts: the
// memory id with each letter replaced by its character code (digits kept), the days in 6 digits and the
// serial in 12 digits. Also compiled into the tax-system stand-in (Server/), which checks the ids it gets.
using System;
using System.Globalization;
using System.Text;

namespace TaxNet
{
    internal static class TaxId
    {
        static readonly int[,] d =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 2, 3, 4, 0, 6, 7, 8, 9, 5 }, { 2, 3, 4, 0, 1, 7, 8, 9, 5, 6 },
            { 3, 4, 0, 1, 2, 8, 9, 5, 6, 7 }, { 4, 0, 1, 2, 3, 9, 5, 6, 7, 8 }, { 5, 9, 8, 7, 6, 0, 4, 3, 2, 1 },
            { 6, 5, 9, 8, 7, 1, 0, 4, 3, 2 }, { 7, 6, 5, 9, 8, 2, 1, 0, 4, 3 }, { 8, 7, 6, 5, 9, 3, 2, 1, 0, 4 },
            { 9, 8, 7, 6, 5, 4, 3, 2, 1, 0 },
        };
        static readonly int[,] p =
        {
            { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 1, 5, 7, 6, 2, 8, 3, 0, 9, 4 }, { 5, 8, 0, 3, 7, 9, 6, 1, 4, 2 },
            { 8, 9, 1, 6, 0, 4, 3, 5, 2, 7 }, { 9, 4, 5, 3, 1, 2, 6, 8, 7, 0 }, { 4, 2, 8, 6, 5, 7, 3, 9, 0, 1 },
            { 2, 7, 9, 3, 8, 0, 6, 4, 1, 5 }, { 7, 0, 4, 6, 9, 1, 3, 2, 5, 8 },
        };
        static readonly int[] inv = { 0, 4, 3, 2, 1, 5, 6, 7, 8, 9 };

        public static string Make(string memoryId, long serial, DateTime date)
        {
            if (memoryId == null || memoryId.Length != 6) throw new ArgumentException("The memory id must have 6 characters.");
            long days = new DateTimeOffset(date).ToUnixTimeSeconds() / 86400;
            return memoryId + days.ToString("X5") + serial.ToString("X10") + Check(memoryId, days, serial);
        }

        // Whether taxid is well formed and its check digit right.
        public static bool IsValid(string taxid)
        {
            long days, serial;
            return taxid != null && taxid.Length == 22
                && long.TryParse(taxid.Substring(6, 5), NumberStyles.AllowHexSpecifier, null, out days)
                && long.TryParse(taxid.Substring(11, 10), NumberStyles.AllowHexSpecifier, null, out serial)
                && taxid[21] == Check(taxid.Substring(0, 6), days, serial);
        }

        static char Check(string memoryId, long days, long serial)
        {
            var s = new StringBuilder();
            foreach (char c in memoryId) s.Append(char.IsDigit(c) ? c.ToString() : ((int)c).ToString());
            s.Append(days.ToString("D6")).Append(serial.ToString("D12"));
            int k = 0;
            for (int i = 0; i < s.Length; i++)
                k = d[k, p[(i + 1) % 8, s[s.Length - 1 - i] - '0']];
            return (char)('0' + inv[k]);
        }
    }
}
