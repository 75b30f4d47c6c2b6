// The station's and the user's settings that the forms read by key (card reader addresses, last choices).
using Microsoft.Win32;

namespace Lib
{
    public static partial class Registery
    {
        public enum STR { PosPort, PosIpAddress, PosIpAddress2, IsTakSoo, IsSerialPort, SerialPort, SerialNumber, PosAddress, PosAddress2, PCPOSActived, PCPOSType, SerialPortBoudRate }
        public enum UR { Res2, OrderPaymentRemainCheked, Ghamari, UR41, SortMode, Buy1, Buy2, Sell1, Sell2, Rotation, Return, Availability, Receipt, Wasted, Guarantee, Back, WithReceipt, _116,
            // the order picker's per-line choice, which it keeps as _116 and its box and the order shortage report read under these names
            SeparateFactorNumbering = _116, AccessRealInformation = _116 }
        public class Record<TKey>
        {
            readonly string path;
            public Record(string path) { this.path = path; }
            /// <summary>The value kept under the key; when none, "0" for the number settings the forms parse (the hijri adjustment, the row colours), else "".</summary>
            public string this[TKey key]
            {
                get { using (var k = Registry.CurrentUser.CreateSubKey(path)) return k.GetValue(key.ToString(), key is UR u && (u == UR.Ghamari || u >= UR.Buy1 && u <= UR.WithReceipt) ? "0" : "").ToString(); }
                set { using (var k = Registry.CurrentUser.CreateSubKey(path)) k.SetValue(key.ToString(), value ?? ""); }
            }
        }
        public static readonly Record<STR> StationRecord = new Record<STR>(@"Software\Accounting\Station");
        public static readonly Record<UR> UserRecord = new Record<UR>(@"Software\Accounting\User");
    }
}
