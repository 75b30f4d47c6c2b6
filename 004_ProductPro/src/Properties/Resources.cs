using System.Drawing;

namespace ProductPro.Properties
{
    /// <summary>The part's images (placeholders: a framed square, so that an image-only button, such as the production-program
    /// sheet's calculation, can be seen; its text shows as its tooltip).</summary>
    internal static class Resources
    {
        static Bitmap Blank { get { var b = new Bitmap(16, 16); using (var g = Graphics.FromImage(b)) g.DrawRectangle(Pens.DimGray, 1, 1, 13, 13); return b; } }
        internal static Bitmap RefreshProduct => Blank;
        internal static Bitmap btnInsert_Image => Blank;
        internal static Bitmap btnDelete_Image => Blank;
        internal static Bitmap PrdFactorList => Blank;
        internal static Bitmap _3875693 => Blank;
        internal static Bitmap analiz2 => Blank;
    }
}
