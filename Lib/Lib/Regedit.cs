using System;
using Microsoft.Win32;

namespace Lib
{
    /// <summary>
    /// The program's settings in the registry (HKEY_CURRENT_USER\Info.RegistryKey; under Mono kept in
    /// ~/.mono/registry): the saved connections, each under its Credential.FullPath, the last one saved,
    /// the new-install flag and the web-shop service's state.
    /// </summary>
    public static partial class Regedit
    {
        const string IsNewInstallVal = "IsNewInstall";
        const string DefaultVal = "Default";

        static RegistryKey Root()
        {
            return Registry.CurrentUser.CreateSubKey(Info.RegistryKey);
        }

        /// <summary>Saves the connection under crd.FullPath and makes it the one the main program opens by default.</summary>
        public static void SaveRegistry(Credential crd)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(crd.FullPath))
            {
                k.SetValue("Server", crd.Server ?? "");
                k.SetValue("Instance", crd.Instance ?? "");
                k.SetValue("Port", crd.Port ?? "");
                k.SetValue("Integrity", crd.Integrity.ToString());
                k.SetValue("SQLUID", crd.SQLUID ?? "");
                k.SetValue("SQLPWD", crd.SQLPWD ?? "");
                k.SetValue("Database", crd.Database ?? "");
                k.SetValue("CompanyName", crd.CompanyName ?? "");
                k.SetValue("CommonName", crd.CommonName ?? "");
                k.SetValue("Period", crd.Period ?? "");
                k.SetValue("DatabaseVersion", crd.DatabaseVersion ?? "");
                k.SetValue("DongleKindFarsi", crd.DongleKindFarsi ?? "");
                k.SetValue("DongleKind", crd.DongleKind.ToString());
                k.SetValue("ProgName", crd.ProgName ?? "");
            }
            using (var k = Root())
                k.SetValue(DefaultVal, crd.FullPath);
        }

        /// <summary>Saves the login that the main program offers first for this connection.</summary>
        public static void SaveDefault(string user, string password, bool savePassword, Credential crd)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(crd.FullPath))
            {
                k.SetValue("DefaultUser", user ?? "");
                k.SetValue("DefaultPassword", savePassword ? password ?? "" : "");
            }
        }

        /// <summary>The connection saved under fullPath (as the shortcut passes it); null when none is saved there.</summary>
        public static Credential GetCredential(string fullPath)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(fullPath ?? ""))
            {
                if (k == null || k.GetValue("Database") == null) return null;
                Func<string, string> v = n => Convert.ToString(k.GetValue(n, ""));
                Info.EditionMode kind;
                Enum.TryParse(v("DongleKind"), out kind);
                return new Credential
                {
                    Server = v("Server"), Instance = v("Instance"), Port = v("Port"),
                    Integrity = v("Integrity") != false.ToString(), SQLUID = v("SQLUID"), SQLPWD = v("SQLPWD"),
                    Database = v("Database"), CompanyName = v("CompanyName"), CommonName = v("CommonName"),
                    Period = v("Period"), DatabaseVersion = v("DatabaseVersion"), DongleKindFarsi = v("DongleKindFarsi"),
                    DongleKind = kind, ProgName = v("ProgName")
                };
            }
        }

        /// <summary>The connection saved last; null when Startup has saved none.</summary>
        public static Credential GetCredential()
        {
            using (var k = Root())
                return GetCredential(Convert.ToString(k.GetValue(DefaultVal, "")));
        }

        /// <summary>The default login saved for the connection ("" when none).</summary>
        public static string GetDefaultUser(Credential crd)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(crd.FullPath))
                return k == null ? "" : Convert.ToString(k.GetValue("DefaultUser", ""));
        }

        public static string GetDefaultPassword(Credential crd)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(crd.FullPath))
                return k == null ? "" : Convert.ToString(k.GetValue("DefaultPassword", ""));
        }

        /// <summary>The flag the installer sets so that the setup wizard starts in new-install mode.</summary>
        public static bool GetIsNewInstallVal()
        {
            using (var k = Root())
                return Convert.ToString(k.GetValue(IsNewInstallVal, "")) == "1";
        }

        public static void DelIsNewInstallVal()
        {
            using (var k = Root())
                k.DeleteValue(IsNewInstallVal, false);
        }

        /// <summary>
        /// The tax-payer service is activated per economic code by the licence (dongle) library; no dongle is
        /// present here, so no economic code is activated.
        /// </summary>
        public static bool IsActiveTaxPayerEchoId(string economicCode)
        {
            return false;
        }

        // The web-shop synchronisation service's settings and state.
        static RegistryKey WebKey()
        {
            return Registry.CurrentUser.CreateSubKey(Info.RegistryKey + "\\WebSiteSynch");
        }

        static void SetWeb(string name, string value)
        {
            using (var k = WebKey())
                k.SetValue(name, value ?? "");
        }

        static string GetWeb(string name)
        {
            using (var k = WebKey())
                return Convert.ToString(k.GetValue(name, ""));
        }

        public static void SetConnectionStatus(string status, string message)
        {
            SetWeb("ConnectionStatus", status);
            SetWeb("ConnectionMessage", message);
        }

        public static void SetError(string text) { SetWeb("Error", text); }

        public static void SetLoginError(string text) { SetWeb("LoginError", text); }

        public static void SetLogined(bool loggedIn) { SetWeb("Logined", loggedIn.ToString()); }

        public static void SetTimer(long count) { SetWeb("Timer", count.ToString()); }

        public static string GetLastUpdateTime() { return GetWeb("LastUpdateTime"); }

        public static void SetLastUpdateTime(string isoTime) { SetWeb("LastUpdateTime", isoTime); }

        /// <summary>The shop link, key and secret and the database the service synchronises.</summary>
        public static void GetKeySecretLink(ref string link, ref string key, ref string secret, ref string dbName, ref string dbFarsi, ref string period, ref string connectionString)
        {
            link = GetWeb("Link");
            key = GetWeb("Key");
            secret = GetWeb("Secret");
            dbName = GetWeb("DbName");
            dbFarsi = GetWeb("DbFarsi");
            period = GetWeb("Period");
            connectionString = GetWeb("ConnectionString");
        }

        public static void SaveKeySecretLink(string link, string key, string secret, string dbName, string dbFarsi, string period, string connectionString)
        {
            SetWeb("Link", link);
            SetWeb("Key", key);
            SetWeb("Secret", secret);
            SetWeb("DbName", dbName);
            SetWeb("DbFarsi", dbFarsi);
            SetWeb("Period", period);
            SetWeb("ConnectionString", connectionString);
        }
    }
}
