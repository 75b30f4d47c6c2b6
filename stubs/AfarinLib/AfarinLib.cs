// Stand-in for AfarinLib, the licence and dongle library (a hardware device that cannot be had here).
// Only the members that 003_TinyMgr calls. No dongle is present on this machine: every product that the
// registry lists is reported unactivated, and nothing here activates a product or makes a key.
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace AfarinLib
{
    public static class TinyChecker
    {
        public static System.Timers.Timer tDongle;
    }

    public class Dongle
    {
        public bool UseDongle { get; set; }
        public string DongleSerial { get; set; }
        public bool IsActivated { get; set; }
        public string ErrorCode { get; set; }
    }

    public static class CheckSerial
    {
        // Each product registered under ProductsKey as a value "name serial edition key".
        public static IEnumerable<string> GetActivatedProducts()
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Regedit.ProductsKey))
            {
                if (k == null) yield break;
                foreach (string name in k.GetValueNames())
                    yield return Convert.ToString(k.GetValue(name));
            }
        }
    }

    public static class Regedit
    {
        public const string ProductsKey = @"Software\AfarinLib\Products";
        const string ModelKey = @"Software\AfarinLib\Model";

        public static bool SetTinyModel(string model, string productKey)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(ModelKey))
                k.SetValue(productKey, model);
            return true;
        }

        // The dongle is looked for and not found: the licence is dongle-bound and not activated.
        public static Dongle GetDongle(string productKey)
        {
            return new Dongle { UseDongle = true, DongleSerial = "", IsActivated = false, ErrorCode = "قفل سخت افزاری یافت نشد" };
        }
    }
}
