using System.IO;
using System.Linq;
using Ionic.Zip;

namespace Lib
{
    /// <summary>Backups may come zipped.</summary>
    public static partial class Zip
    {
        /// <summary>
        /// For a zip, extracts its (first) backup file into a temporary folder and returns that file's path;
        /// any other file is returned as it is.
        /// </summary>
        public static string ExtrctFile(string path)
        {
            if (!ZipFile.IsZipFile(path)) return path;
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var zip = ZipFile.Read(path))
            {
                var entry = zip.Entries.Where(e => !e.IsDirectory).OrderBy(e => e.FileName.ToLower().EndsWith(".bak") ? 0 : 1).First();
                entry.Extract(folder, ExtractExistingFileAction.OverwriteSilently);
                return Path.Combine(folder, entry.FileName.Replace('/', Path.DirectorySeparatorChar));
            }
        }
    }
}
