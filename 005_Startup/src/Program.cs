/*
 * Starts the Windows Forms app with visual styles on, opening frmStart with the value
 * Regedit.GetIsNewInstallVal returns.
 */
using System;
using System.Windows.Forms;
using Lib;

namespace Startup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStart(Regedit.GetIsNewInstallVal()));
        }
    }
}
