using System;
using System.Linq;
using System.Windows.Forms;

namespace WebSiteSynchService
{
    /// <summary>
    /// The synchronisation service: AccWebSiteSynch.exe [Name=Value ...]. Arguments, when given, change those
    /// settings only, over the saved ones, and are saved first: Link, Key, Secret, DbName, DbFarsi, Period, ConnectionString (SaveKeySecretLink) and any
    /// flag or number of IWebActions (SetSettings). It then loads the settings and runs the pass every
    /// xInterval ms until it is stopped.
    /// </summary>
    static class Program
    {
        static readonly string[] Shop = { "Link", "Key", "Secret", "DbName", "DbFarsi", "Period", "ConnectionString" };

        [STAThread]
        static void Main(string[] args)
        {
            var w = new WebActions();
            var a = args.Select(x => x.Split(new[] { '=' }, 2)).Where(x => x.Length == 2).ToDictionary(x => x[0], x => x[1], StringComparer.OrdinalIgnoreCase);
            if (a.Count > 0)
            {
                var s = new string[7];
                string d = "";
                w.GetKeySecretLink(ref s[0], ref s[1], ref s[2], ref s[3], ref s[4], ref s[5]);
                s[6] = AccWebSiteSynch.Regedit.Get("ConnectionString") ?? d;
                for (int i = 0; i < Shop.Length; i++) if (a.TryGetValue(Shop[i], out var v)) s[i] = v;
                w.SaveKeySecretLink(s[0], s[1], s[2], s[3], s[4], s[5], s[6]);
                w.LoadSettings();
                foreach (var p in typeof(IWebActions).GetProperties().Where(p => p.CanWrite && a.ContainsKey(p.Name)))
                    p.SetValue(w, Convert.ChangeType(a[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                w.SetSettings();
            }
            w.frm.OnfrmLogChange += (text, task) => Console.WriteLine(DateTime.Now.ToString("s") + " " + text);
            w.StartService();
            Application.Run();
        }
    }
}
