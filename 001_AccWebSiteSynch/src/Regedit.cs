/*
 * Keeps the service's settings and run status as text values in one per-user registry key, read
 * and written by name. Get opens the key read-only and returns null when the key or the value is
 * missing. Set creates the key on first use and always stores text, so every value reads back as a
 * string. The paired Get and Save methods move the connection settings as one group. The short
 * helpers fix the value names that the rest of the program shares, such as Error, LoginError and
 * LastUpdateTime.
 */
using System;
using Microsoft.Win32;

namespace AccWebSiteSynch
{
    /// <summary>
    /// The service's settings and status store: named values under HKEY_CURRENT_USER\Software\AccWebSiteSynch
    /// (under Mono, its file-backed registry in ~/.mono/registry).
    /// </summary>
    public static class Regedit
    {
        const string KeyName = @"Software\AccWebSiteSynch";

        /// <summary>
        /// Opening read-only never creates the key. When the key is absent, k is null, and both
        /// null-conditional steps then give null instead of throwing.
        /// </summary>
        public static string Get(string name)
        {
            using (var k = Registry.CurrentUser.OpenSubKey(KeyName))
                return k?.GetValue(name)?.ToString();
        }

        /// <summary>
        /// A value is written as its ToString() text: true becomes "True", a long 300000 becomes
        /// "300000", and null becomes an empty string. A cleared value therefore reads back as "",
        /// not null.
        /// </summary>
        public static void Set(string name, object value)
        {
            using (var k = Registry.CurrentUser.CreateSubKey(KeyName))
                k.SetValue(name, value?.ToString() ?? "");
        }

        public static void GetKeySecretLink(ref string link, ref string key, ref string secret, ref string dbName, ref string dbFarsi, ref string period, ref string connectionString)
        {
            // Every missing value comes back as an empty string, so the ref outputs are never
            // null.
            link = Get("Link") ?? ""; key = Get("Key") ?? ""; secret = Get("Secret") ?? "";
            dbName = Get("DbName") ?? ""; dbFarsi = Get("DbFarsi") ?? ""; period = Get("Period") ?? "";
            connectionString = Get("ConnectionString") ?? "";
        }

        public static void SaveKeySecretLink(string link, string key, string secret, string dbName, string dbFarsi, string period, string connectionString)
        {
            Set("Link", link); Set("Key", key); Set("Secret", secret);
            Set("DbName", dbName); Set("DbFarsi", dbFarsi); Set("Period", period);
            Set("ConnectionString", connectionString);
        }

        public static void SetConnectionStatus(string status, string message) { Set("ConnectionStatus", status); Set("ConnectionMessage", message); }
        public static void SetError(string text) { Set("Error", text); }
        public static string ReadError() { return Get("Error") ?? ""; }
        public static void SetLoginError(string text) { Set("LoginError", text); }
        public static string ReadLoginError() { return Get("LoginError") ?? ""; }
        public static void SetLogined(bool loggedIn) { Set("Logined", loggedIn); }
        public static void SetTimer(long count) { Set("Timer", count); }
        public static string GetLastUpdateTime() { return Get("LastUpdateTime") ?? ""; }
        public static void SetLastUpdateTime(string isoTime) { Set("LastUpdateTime", isoTime); }
    }
}
