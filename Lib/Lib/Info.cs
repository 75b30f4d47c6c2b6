using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// What the program knows about itself: its name, edition and folders. Other parts add their members
    /// in their own files.
    /// </summary>
    public static partial class Info
    {
        public enum Programs { Accounting }

        /// <summary>The main program's exe name without ".exe" (its AssemblyName).</summary>
        public static string ExecFileName = "Accounting";

        public static Programs CurrentProgram = Programs.Accounting;

        public static string CurrentProgramKey = CurrentProgram.ToString();

        /// <summary>The licence edition. No dongle is present here, so the program runs as Demo.</summary>
        public static EditionMode DongleEdition = EditionMode.Demo;

        /// <summary>Folder for the data files of new databases.</summary>
        public static string PathAppData { get { return Util.AppPath + "\\Data\\"; } }

        /// <summary>The program's registry key under HKEY_CURRENT_USER.</summary>
        public static string RegistryKey = "Software\\Chaharbagh\\" + ExecFileName;
    }
}
