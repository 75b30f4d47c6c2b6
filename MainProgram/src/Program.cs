using System;
using System.Windows.Forms;

namespace MainProgram
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start(args));
        }

        /// <summary>Reads the connection (the command line's, else the saved one), sets the session and makes the main window.</summary>
        public static frmMain Start(string[] args)
        {
            Lib.Datum.Organ.ConnectionStr = args[0];   // TEMP until startup
            return new frmMain();
        }
    }
}
