using System.Drawing;

namespace ProductPro.Properties
{
    /// <summary>The part's images (blank placeholders).</summary>
    internal static class Resources
    {
        static Bitmap Blank => new Bitmap(16, 16);
        internal static Bitmap RefreshProduct => Blank;
        internal static Bitmap btnInsert_Image => Blank;
        internal static Bitmap btnDelete_Image => Blank;
        internal static Bitmap PrdFactorList => Blank;
        internal static Bitmap _3875693 => Blank;
    }
}
