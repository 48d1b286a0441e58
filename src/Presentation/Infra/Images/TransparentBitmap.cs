using System.Drawing;

namespace Presentation.Infra.Images
{
    /// <summary>
    /// Empty image for the image cells without an icon.
    /// </summary>
    public static class TransparentBitmap
    {
        public static Bitmap Bitmap { get; } = new Bitmap(16, 16);
    }
}
