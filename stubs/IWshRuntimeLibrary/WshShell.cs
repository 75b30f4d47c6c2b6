// Stand-in for the Windows Script Host shortcut writer (COM IWshRuntimeLibrary). There is no COM and no
// Windows shell here: Save writes the shortcut as a plain text file at the path given, in an ini-like form
//   [Shortcut]  TargetPath=  Arguments=  WorkingDirectory=  Description=  IconLocation=
// one "name=value" per line.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        /// <summary>A shortcut to be written at path by Save.</summary>
        public object CreateShortcut(string path)
        {
            return new Shortcut(path);
        }
    }

    class Shortcut : IWshShortcut
    {
        public Shortcut(string path)
        {
            FullName = path;
        }

        string FullName;
        public string TargetPath { get; set; } = "";
        public string Arguments { get; set; } = "";
        public string WorkingDirectory { get; set; } = "";
        public string Description { get; set; } = "";
        public string IconLocation { get; set; } = "";

        public void Save()
        {
            var dir = Path.GetDirectoryName(Native(FullName));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            // The target, folder and icon are file paths, written with this file system's separator (as the shell resolves them),
            // so that the target can be run as written; the arguments are kept as they are.
            File.WriteAllText(FullName, "[Shortcut]\r\nTargetPath=" + Native(TargetPath) + "\r\nArguments=" + Arguments + "\r\nWorkingDirectory=" + Native(WorkingDirectory)
                + "\r\nDescription=" + Description + "\r\nIconLocation=" + Native(IconLocation) + "\r\n", Encoding.UTF8);
        }

        static string Native(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
